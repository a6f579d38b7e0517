/*
 * Turns integer keys from the eDrive RPC interface into enum names, display units and a format
 * number, and wraps the PerceptionCOM calls that read and write eDrive configuration values. Each
 * int-based lookup first checks the key against eDriveKeys or eDriveConfigKey through
 * GeteDriveKeysEnum or GeteDriveConfigKeysEnum. When the key is not defined, the lookup falls back
 * to the raw number or an empty string. GetUnitFromKey checks an explicit switch first and then
 * substring rules on the enum name, so the order of those rules decides the unit. The setters send
 * one key/value pair per call, while the getter fetches every configured pair and searches for the
 * one requested.
 */
using System;
using System.Linq;

namespace GEN.DAQ.RPC.eDrive.Demo
{
    public class eDriveKeysHelper
    {
        /// <summary>
        /// Converts a raw integer key to eDriveKeys, returning false when the enum does not
        /// define it.
        /// </summary>
        public static bool GeteDriveKeysEnum(int nKey, out eDriveKeys eDriveKey)
        {
            if (Enum.IsDefined(typeof(eDriveKeys), nKey))
            {
                eDriveKey = (eDriveKeys)nKey;
                return true;
            }
            // C# requires an out parameter to be assigned on every path, so this value is a
            // filler; callers must test the returned bool before using eDriveKey.
            eDriveKey = eDriveKeys.eDriveKey_UpdateCounter;
            return false;
        }
        /// <summary>
        /// Short name strips the "eDriveKey_" prefix, e.g. eDriveKey_P_in becomes "P_in"; unknown
        /// keys return the number itself, e.g. 300 gives "300".
        /// </summary>
        public static string GetKeyShortName(int nKey)
        {
            if (GeteDriveKeysEnum(nKey, out eDriveKeys Key))
            {
                return Key.ToString().Replace("eDriveKey_", "");
            }
            // An undefined key yields just its number, with no "(Unknown)" suffix, unlike
            // GetKeyName.
            return string.Format("{0}", nKey);
        }
        public static string GetKeyName(int nKey)
        {
            if (GeteDriveKeysEnum(nKey, out eDriveKeys Key))
            {
                return Key.ToString();
            }
            // Defined keys keep the full enum name, prefix included; an undefined key such as 300
            // gives "300 (Unknown)".
            return string.Format("{0} (Unknown)", nKey);
        }
        public static string GetUnitFromKey(int nKey)
        {
            if (GeteDriveKeysEnum(nKey, out eDriveKeys Key))
            {
                // Defined keys are handed to the enum overload. An undefined key returns "", the
                // same result as a defined key with no unit, so callers cannot tell the two apart
                // from the result.
                return GetUnitFromKey(Key);
            }
            return "";
        }
        public static string GetUnitFromKey(eDriveKeys key)
        {
            // The keys listed here get their unit before the name rules below, which would
            // otherwise catch eDriveKey_UpdateCounter ("eDriveKey_U") and eDriveKey_Start_in
            // ("eDriveKey_S"). Every other key falls through to the name rules.
            switch (key)
            {
                case eDriveKeys.eDriveKey_EngineStarted:
                case eDriveKeys.eDriveKey_RecordingTime:
                case eDriveKeys.eDriveKey_Start_in:
                case eDriveKeys.eDriveKey_End_in:
                case eDriveKeys.eDriveKey_Start_dr:
                case eDriveKeys.eDriveKey_End: return "s";
                case eDriveKeys.eDriveKey_UpdateCounter:
                case eDriveKeys.eDriveKey_CycleCount_in:
                case eDriveKeys.eDriveKey_CycleCount_dr:
                case eDriveKeys.eDriveKey_Lambda_in:
                case eDriveKeys.eDriveKey_Lambda_dr: return "";
                
            }
            // The rules test Contains on the enum name in order, and the first match wins. For
            // example, eDriveKey_U1_in_THD contains "_THD" and returns "%" before the
            // "eDriveKey_U" rule can return "V". eDriveKey_P_mech matches "eDriveKey_P_m" and gets
            // "Nm/s" before the broader "eDriveKey_P" rule gives "W". Moving a rule can change the
            // unit of every key it overlaps.
            string strKey = key.ToString();
            if (strKey.Contains("_THD")) return "%";
            if (strKey.Contains("eDriveKey_I")) return "A";
            if (strKey.Contains("eDriveKey_U")) return "V";
            if (strKey.Contains("eDriveKey_Q")) return "var";
            if (strKey.Contains("eDriveKey_P_m")) return "Nm/s";
            // Also catches the eDriveKey_PowerLoss_* keys, since their names begin with
            // "eDriveKey_P", so they report "W".
            if (strKey.Contains("eDriveKey_P")) return "W";
            if (strKey.Contains("eDriveKey_S")) return "VA";
            // Catches eDriveKey_CycleFrequency_in and _dr, which the switch above does not list,
            // giving "Hz".
            if (strKey.Contains("Frequency")) return "Hz";
            if (strKey.Contains("eDriveKey_Efficiency")) return "%";
            // eDriveKey_FundamentalRMS_U does not contain "eDriveKey_U" because "F" follows the
            // prefix, so it first matches here and gets "V"; the current variant matches the next
            // rule in the same way.
            if (strKey.Contains("eDriveKey_FundamentalRMS_U")) return "V";
            if (strKey.Contains("eDriveKey_FundamentalRMS_I")) return "A";
            // The lowercase "n" keys (eDriveKey_n, eDriveKey_n_motor and so on) get "1/min". The
            // "M" keys are tested after them and get "Nm".
            if (strKey.Contains("eDriveKey_n")) return "1/min";
            if (strKey.Contains("eDriveKey_M")) return "Nm";
            return "";
        }
        /// <summary>
        /// Every case group returns 2, and so does the default after the switch. Only
        /// eDriveKey_UpdateCounter gets a different value, -1. Listing a key in a group therefore
        /// changes its result only if that group's return value is changed.
        /// </summary>
        public static int GetKeyFormat(eDriveKeys key)
        {
            switch (key)
            {
                case eDriveKeys.eDriveKey_I_in:
                case eDriveKeys.eDriveKey_I1_in:
                case eDriveKeys.eDriveKey_I2_in:
                case eDriveKeys.eDriveKey_I3_in:
                case eDriveKeys.eDriveKey_I:
                case eDriveKeys.eDriveKey_I1_dr:
                case eDriveKeys.eDriveKey_I2_dr:
                case eDriveKeys.eDriveKey_I3:
                case eDriveKeys.eDriveKey_I_fund_RMS:
                case eDriveKeys.eDriveKey_I1_fund_RMS:
                case eDriveKeys.eDriveKey_I2_dr_fund_RMS:
                case eDriveKeys.eDriveKey_I3_fund_RMS: return 2;

                case eDriveKeys.eDriveKey_U_in:
                case eDriveKeys.eDriveKey_U1_in:
                case eDriveKeys.eDriveKey_U2_in:
                case eDriveKeys.eDriveKey_U3_in:
                case eDriveKeys.eDriveKey_U:
                case eDriveKeys.eDriveKey_U1:
                case eDriveKeys.eDriveKey_U2:
                case eDriveKeys.eDriveKey_U3_dr:
                case eDriveKeys.eDriveKey_FundamentalRMS_U:
                case eDriveKeys.eDriveKey_FundamentalRMS_U1:
                case eDriveKeys.eDriveKey_U2_fund_RMS:
                case eDriveKeys.eDriveKey_U3_fund_RMS: return 2;

                case eDriveKeys.eDriveKey_Q_in:
                case eDriveKeys.eDriveKey_Q1_in:
                case eDriveKeys.eDriveKey_Q2_in:
                case eDriveKeys.eDriveKey_Q3_in:
                case eDriveKeys.eDriveKey_Q_dr:
                case eDriveKeys.eDriveKey_Q1:
                case eDriveKeys.eDriveKey_Q2_dr:
                case eDriveKeys.eDriveKey_Q3: return 2;

                case eDriveKeys.eDriveKey_P_in:
                case eDriveKeys.eDriveKey_P1_in:
                case eDriveKeys.eDriveKey_P2_in:
                case eDriveKeys.eDriveKey_P3_in:
                case eDriveKeys.eDriveKey_P_dr:
                case eDriveKeys.eDriveKey_P1:
                case eDriveKeys.eDriveKey_P2_dr:
                case eDriveKeys.eDriveKey_P3:
                case eDriveKeys.eDriveKey_PowerLoss_Inv:
                case eDriveKeys.eDriveKey_PowerLoss_Motor:
                case eDriveKeys.eDriveKey_PowerLoss_Mech:
                case eDriveKeys.eDriveKey_PowerLoss_Trans:
                case eDriveKeys.eDriveKey_PowerLoss_Total: return 2;

                case eDriveKeys.eDriveKey_P_motor:
                case eDriveKeys.eDriveKey_P_mech:
                case eDriveKeys.eDriveKey_P_mech_A:
                case eDriveKeys.eDriveKey_P_mech_B: return 2;

                case eDriveKeys.eDriveKey_S_in:
                case eDriveKeys.eDriveKey_S1_in:
                case eDriveKeys.eDriveKey_S2_in:
                case eDriveKeys.eDriveKey_S3_in:
                case eDriveKeys.eDriveKey_S_dr:
                case eDriveKeys.eDriveKey_S1:
                case eDriveKeys.eDriveKey_S2_dr:
                case eDriveKeys.eDriveKey_S3: return 2;

                case eDriveKeys.eDriveKey_EngineStarted:
                case eDriveKeys.eDriveKey_RecordingTime:
                case eDriveKeys.eDriveKey_Start_in:
                case eDriveKeys.eDriveKey_End_in:
                case eDriveKeys.eDriveKey_Start_dr:
                case eDriveKeys.eDriveKey_End: return 2;

                case eDriveKeys.eDriveKey_CycleCount_in:
                case eDriveKeys.eDriveKey_CycleCount_dr:
                case eDriveKeys.eDriveKey_Lambda_in:
                case eDriveKeys.eDriveKey_Lambda_dr: return 2;

                case eDriveKeys.eDriveKey_UpdateCounter: return -1;

                case eDriveKeys.eDriveKey_CycleFrequency_in:
                case eDriveKeys.eDriveKey_CycleFrequency_dr: return 2;

                case eDriveKeys.eDriveKey_M:
                case eDriveKeys.eDriveKey_M_motor:
                case eDriveKeys.eDriveKey_M_mech:
                case eDriveKeys.eDriveKey_M_A:
                case eDriveKeys.eDriveKey_M_B:
                case eDriveKeys.eDriveKey_M_diff:
                case eDriveKeys.eDriveKey_M_AB: return 2;

                case eDriveKeys.eDriveKey_n:
                case eDriveKeys.eDriveKey_n_motor:
                case eDriveKeys.eDriveKey_n_mech:
                case eDriveKeys.eDriveKey_n_A:
                case eDriveKeys.eDriveKey_n_B:
                case eDriveKeys.eDriveKey_n_diff:
                case eDriveKeys.eDriveKey_n_AB: return 2;

                // The efficiency cases have no return of their own. They fall through the blank
                // lines into the THD voltage and current cases and share the return at the end of
                // the THD current group.
                case eDriveKeys.eDriveKey_Efficiency_Inv_dr:
                case eDriveKeys.eDriveKey_Efficiency_Motor:
                case eDriveKeys.eDriveKey_Efficiency_Mech:
                case eDriveKeys.eDriveKey_Efficiency_Trans:
                case eDriveKeys.eDriveKey_Efficiency_Total_dr:

                case eDriveKeys.eDriveKey_THD_U_in:
                case eDriveKeys.eDriveKey_U1_in_THD:
                case eDriveKeys.eDriveKey_U2_in_THD:
                case eDriveKeys.eDriveKey_THD_U3_in:
                case eDriveKeys.eDriveKey_THD_U:
                case eDriveKeys.eDriveKey_THD_U1:
                case eDriveKeys.eDriveKey_U2_THD:
                case eDriveKeys.eDriveKey_U3_THD:

                case eDriveKeys.eDriveKey_THD_I_in:
                case eDriveKeys.eDriveKey_I1_in_THD:
                case eDriveKeys.eDriveKey_I2_in_THD:
                case eDriveKeys.eDriveKey_THD_I3_in:
                case eDriveKeys.eDriveKey_I_dr_THD:
                case eDriveKeys.eDriveKey_I1_THD:
                case eDriveKeys.eDriveKey_THD_I2:
                case eDriveKeys.eDriveKey_THD_I3: return 2;


            }
            // Keys not named in any case, including any enum values added later, reach this line
            // and get the same 2 as the listed groups.
            return 2;
        }

        /// <summary>
        /// Same check as GeteDriveKeysEnum, applied to eDriveConfigKey; on failure the out value
        /// is Calculator_UpdateRate and must not be used.
        /// </summary>
        public static bool GeteDriveConfigKeysEnum(int nKey, out eDriveConfigKey eDriveKey)
        {
            // The check matches named enum values only; any other int, including negative ones,
            // takes the false path.
            if (Enum.IsDefined(typeof(eDriveConfigKey), nKey))
            {
                eDriveKey = (eDriveConfigKey)nKey;
                return true;
            }
            // This is a filler that satisfies the out rule; it is meaningful only when the method
            // returns true.
            eDriveKey = eDriveConfigKey.Calculator_UpdateRate;
            return false;
        }
        public static string GetConfigKeyName(int nKey)
        {
            if (GeteDriveConfigKeysEnum(nKey, out eDriveConfigKey Key))
            {
                return Key.ToString();
            }
            // This mirrors GetKeyName for configuration keys, so an undefined key such as 99 gives
            // "99 (Unknown)".
            return string.Format("{0} (Unknown)", nKey);
        }
        public static void SeteDriveConfiguration(PerceptionComRpc.PerceptionCOM RPCServer, int EngineId, 
                                                    eDriveConfigKey Key, double Value)
        {
            // The RPC call takes parallel arrays of keys and values, so one pair is wrapped as a
            // pair of one-element arrays. The enum is cast to its int value for the key array.
            int[] KeysIn = { (int)Key };
            double[] ValuesIn = { Value };
            RPCServer.SeteDriveConfiguration(EngineId, KeysIn, ValuesIn);

        }
        public static void SeteDriveCreatorConfigStrings(PerceptionComRpc.PerceptionCOM RPCServer, int EngineId,
                                                    string KeyName, string KeyValue)
        {
            // The string variant does not check the key: KeyName is passed as given, with no enum
            // validation.
            string[] KeysIn = { KeyName };
            string[] ValuesIn = { KeyValue };
            RPCServer.SeteDriveCreatorConfigStrings(EngineId, KeysIn, ValuesIn);

        }
        public static double GeteDriveConfiguration(PerceptionComRpc.PerceptionCOM RPCServer, int EngineId,
                                                        eDriveConfigKey Key)
        {
            Array Keys = null;
            Array Values = null;
            // The server fills both arrays with every configured key and value; the requested Key
            // is not sent, so each call transfers the whole configuration.
            RPCServer.GeteDriveConfiguration(EngineId, out Keys, out Values);

            // This relies on the server returning an int[] and a double[] whose positions line up.
            // The as casts give null for any other array type.
            int[] KeysList = Keys as int[];
            double[] ValuesList = Values as double[];
            // The search is linear and stops at the first index whose key matches, then reads the
            // value at that same index.
            for (int i=0; i < KeysList.Length; i++)
            {
                if ((int)Key == KeysList[i])
                {
                    return ValuesList[i];
                }
            }
            // NaN signals that the key was absent from the returned set. Callers must test it with
            // double.IsNaN, because NaN == NaN is false.
            return double.NaN;
        }
    }
}
