/*
 * Declares a void callback type that receives a byte array and an integer count.
 */
namespace App.Terminal
{
	public delegate void BufferHandler(byte[] buffer, int count);
}
