/*
 * Subclasses MainframeClass, passing the given name to its constructor and adding nothing.
 */
namespace GEN.DAQ.RPC.eDrive.Demo
{
	public class GroupClass : MainframeClass
	{
		public GroupClass(string aName) : base(aName)
		{
		}
	}
}
