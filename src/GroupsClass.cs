/*
 * Holds groups in the order they were added; lookup by name scans them linearly.
 */
using System.Collections.Generic;

namespace GEN.DAQ.RPC.eDrive.Demo
{
	public class GroupsClass
	{
		private List<GroupClass> m_Groups = new List<GroupClass>();

		public List<GroupClass> Groups { get { return m_Groups; } }

		public void AddGroup(GroupClass aNewGroup)
		{
			m_Groups.Add(aNewGroup);
		}

		/// <summary>
		/// Returns the first group whose Name exactly equals the argument, so duplicates resolve to
		/// the earliest added, or null.
		/// </summary>
		internal GroupClass GetGroup(string aGroupName)
		{
			for (int a = 0; a<m_Groups.Count; a++)
			{
				if (m_Groups[a].Name == aGroupName)
				{
					return m_Groups[a];
				}
			}
			return null;
		}
	}
}
