namespace SwallowLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    ///    Coclass interface of the control: <c>new Swallow()</c> creates a SwallowClass.
    /// </summary>
    [ComImport, Guid("30154BBF-116B-4EE0-A370-B2C87121A050"), CoClass(typeof(SwallowClass))]
    public interface Swallow : _DSwallow, _DSwallowEvents_Event
    {
    }
}
