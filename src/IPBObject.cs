/*
 * An empty interface: implementing it requires no members.
 */
namespace Interop.vellaTo
{
	public interface IPBObject
	{
	}
}
