// Stand-in for the acquisition software's RPC server, which commands the measuring mainframes
// and can't be had here. It keeps the eDrive configuration that it is sent, per engine id, in
// memory and gives it back; nothing reaches a mainframe.
using System;
using System.Collections.Generic;
using System.Linq;

namespace PerceptionComRpc
{
    /// <summary>
    /// Stand-in for the RPC server: holds the eDrive configuration values and creator
    /// configuration strings per engine id.
    /// </summary>
    public class PerceptionCOM
    {
        private Dictionary<int, SortedDictionary<int, double>> m_Configurations = new Dictionary<int, SortedDictionary<int, double>>();
        private Dictionary<int, Dictionary<string, string>> m_CreatorConfigStrings = new Dictionary<int, Dictionary<string, string>>();

        /// <summary>
        /// The creator configuration strings received so far, per engine id, name to value.
        /// </summary>
        public Dictionary<int, Dictionary<string, string>> CreatorConfigStrings { get { return m_CreatorConfigStrings; } }

        /// <summary>
        /// Stores each value under its key for the engine; a later value for a key replaces the
        /// earlier one.
        /// </summary>
        public void SeteDriveConfiguration(int aEngineId, Array aKeys, Array aValues)
        {
            if (!m_Configurations.TryGetValue(aEngineId, out SortedDictionary<int, double> configuration))
            {
                configuration = new SortedDictionary<int, double>();
                m_Configurations[aEngineId] = configuration;
            }
            for (int i = 0; i < aKeys.Length; i++)
            {
                configuration[(int)aKeys.GetValue(i)] = (double)aValues.GetValue(i);
            }
        }

        /// <summary>
        /// Stores each name/value pair for the engine; a later value for a name replaces the
        /// earlier one.
        /// </summary>
        public void SeteDriveCreatorConfigStrings(int aEngineId, Array aKeys, Array aValues)
        {
            if (!m_CreatorConfigStrings.TryGetValue(aEngineId, out Dictionary<string, string> strings))
            {
                strings = new Dictionary<string, string>();
                m_CreatorConfigStrings[aEngineId] = strings;
            }
            for (int i = 0; i < aKeys.Length; i++)
            {
                strings[(string)aKeys.GetValue(i)] = (string)aValues.GetValue(i);
            }
        }

        /// <summary>
        /// Gives back all values stored for the engine, as parallel int[] keys and double[]
        /// values in key order; both are empty when nothing was stored.
        /// </summary>
        public void GeteDriveConfiguration(int aEngineId, out Array aKeys, out Array aValues)
        {
            m_Configurations.TryGetValue(aEngineId, out SortedDictionary<int, double> configuration);
            configuration = configuration ?? new SortedDictionary<int, double>();
            aKeys = configuration.Keys.ToArray();
            aValues = configuration.Values.ToArray();
        }
    }
}
