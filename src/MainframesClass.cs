/*
 * Keeps mainframes in the order added and exposes the live list, so callers can change it
 * directly.
 */
using System.Collections.Generic;

namespace GEN.DAQ.RPC.eDrive.Demo
{
	public class MainframesClass
	{
		private List<MainframeClass> m_Mainframes = new List<MainframeClass>();

		public List<MainframeClass> Mainframes { get { return m_Mainframes; } }

		public void AddMainframe(MainframeClass aNewMainframe)
		{
			m_Mainframes.Add(aNewMainframe);
		}

		/// <summary>
		/// String equality here is ordinal and case-sensitive; the earliest match wins, null if
		/// none.
		/// </summary>
		internal MainframeClass GetMainframe(string aMainframe)
		{
			for (int a = 0; a<m_Mainframes.Count; a++)
			{
				if (m_Mainframes[a].Name == aMainframe)
				{
					return m_Mainframes[a];
				}
			}
			return null;
		}
	}
}
