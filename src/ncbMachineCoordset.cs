/*
 * An empty interface; each Jog from PBSimulation.Run receives one.
 */
namespace Interop.vellaTo
{
	public interface ncbMachineCoordset
	{
	}
}
