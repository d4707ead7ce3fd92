/*
 * Declares three void callback types: two take a single string, one takes a byte array with offset
 * and count.
 */
namespace App.Terminal
{
    public delegate void MessageHandler(string message);
    public delegate void TextHandler(string text);
    public delegate void SegmentHandler(byte[] buffer, int offset, int count);
}
