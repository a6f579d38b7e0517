namespace GEN.DAQ.RPC.eDrive.Demo
{
	/// <summary>
	/// A measuring mainframe, known by its name.
	/// </summary>
	public class MainframeClass
	{
		public MainframeClass(string aName)
		{
			Name = aName;
		}

		public string Name { get; private set; }
	}
}
