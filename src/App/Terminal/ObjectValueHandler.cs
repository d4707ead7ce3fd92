/*
 * Declares a generic void callback that receives the sender as object and a value of the type
 * argument.
 */
namespace App.Terminal
{
	public delegate void ObjectValueHandler<T>(object sender, T value);
}
