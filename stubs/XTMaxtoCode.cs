// Stand-in for the obfuscator's run time (XTMaxtoCode), which is outside code that can't be had.
// The real Startup decrypts protected code at run time; this plain stand-in does nothing, as the
// source here is not protected.
internal static class XTMaxtoCode
{
    public static void Startup()
    {
    }
}
