/*
 * Defines two int-backed enumerations and no behavior. The first is a five-member style selector.
 * The second, eDriveKeys, is a large key set whose members are grouped by the suffixes _in, _dr,
 * _br and _out, and many of them have second or third names that share one value. Values are
 * mostly implicit and run consecutively from 0 to 241. An explicit 244 restarts counting up to
 * 284, and an explicit 400 starts a final block that ends at 407. Because most numbers come from
 * position, inserting or reordering a member renumbers every implicit member after it, up to the
 * next explicit value.
 */
namespace GEN.DAQ.RPC.eDrive.Demo
{
    /// <summary>
    /// Members take 0 to 4 in declared order with no explicit values, so Horizontal is the default
    /// value and reordering changes every number.
    /// </summary>
    public enum eGradientPanelStyle
    {
        Horizontal,
        Vertical,
        ForwardDiagonal,
        BackwardDiagonal,
        Eliptical,
    }

    /// <summary>
    /// Many members are defined as another member's name, which makes them aliases: they share the
    /// same number and take none of their own. A member with no initializer gets the previous
    /// member's value plus one, even when that previous member is an alias. Because aliases share a
    /// value, a switch cannot list both names of a pair as case labels, and both names map to the
    /// same dictionary key. ToString may print either name for that value.
    /// </summary>
    public enum eDriveKeys
    {
        /// <summary>
        /// UpdateCounter is 0, so default(eDriveKeys), such as an unassigned field, reads as this
        /// key.
        /// </summary>
        eDriveKey_UpdateCounter,
        eDriveKey_EngineStarted,

        eDriveKey_RecordingTime,

        /// <summary>
        /// The first _in group holds values 3 to 6. The _dr, _br and _out groups each start with
        /// the same four kinds of key.
        /// </summary>
        eDriveKey_CycleCount_in,
        eDriveKey_CycleFrequency_in,
        eDriveKey_Start_in,
        eDriveKey_End_in,

        /// <summary>
        /// The alias on the next line keeps numbering compact. CycleCount_dr is 7 and CycleCount is
        /// also 7, so CycleFrequency_dr continues at 8 rather than 9.
        /// </summary>
        eDriveKey_CycleCount_dr,
        eDriveKey_CycleCount = eDriveKey_CycleCount_dr,
        eDriveKey_CycleFrequency_dr,
        eDriveKey_CycleFrequency = eDriveKey_CycleFrequency_dr,
        eDriveKey_Start_dr,
        eDriveKey_Start = eDriveKey_Start_dr,
        /// <summary>
        /// Here the unsuffixed name comes first and _dr is the alias. The order within a pair does
        /// not change the value, which is 10 for both names.
        /// </summary>
        eDriveKey_End,
        eDriveKey_End_dr = eDriveKey_End,

        /// <summary>
        /// Each quantity group has a total key followed by keys 1 to 3. The _in keys run from U_in
        /// at 11 through Lambda_in at 31, with no aliases.
        /// </summary>
        eDriveKey_U_in,
        eDriveKey_U1_in,
        eDriveKey_U2_in,
        eDriveKey_U3_in,

        eDriveKey_I_in,
        eDriveKey_I1_in,
        eDriveKey_I2_in,
        eDriveKey_I3_in,

        eDriveKey_P_in,
        eDriveKey_P1_in,
        eDriveKey_P2_in,
        eDriveKey_P3_in,

        eDriveKey_Q_in,
        eDriveKey_Q1_in,
        eDriveKey_Q2_in,
        eDriveKey_Q3_in,

        eDriveKey_S_in,
        eDriveKey_S1_in,
        eDriveKey_S2_in,
        eDriveKey_S3_in,

        eDriveKey_Lambda_in,

        /// <summary>
        /// The _dr quantity keys run from 32 for U through 52 for Lambda. Each has an unsuffixed
        /// twin, and which of the two is declared first alternates from pair to pair without
        /// changing any number.
        /// </summary>
        eDriveKey_U,
        eDriveKey_U_dr = eDriveKey_U,
        eDriveKey_U1,
        eDriveKey_U1_dr = eDriveKey_U1,
        eDriveKey_U2,
        eDriveKey_U2_dr = eDriveKey_U2,
        eDriveKey_U3_dr,
        eDriveKey_U3 = eDriveKey_U3_dr,

        eDriveKey_I,
        eDriveKey_I_dr = eDriveKey_I,
        eDriveKey_I1_dr,
        eDriveKey_I1 = eDriveKey_I1_dr,
        eDriveKey_I2_dr,
        eDriveKey_I2 = eDriveKey_I2_dr,
        eDriveKey_I3,
        eDriveKey_I3_dr = eDriveKey_I3,

        eDriveKey_P_dr,
        eDriveKey_P = eDriveKey_P_dr,
        eDriveKey_P1,
        eDriveKey_P1_dr = eDriveKey_P1,
        eDriveKey_P2_dr,
        eDriveKey_P2 = eDriveKey_P2_dr,
        eDriveKey_P3,
        eDriveKey_P3_dr = eDriveKey_P3,

        eDriveKey_Q_dr,
        eDriveKey_Q = eDriveKey_Q_dr,
        eDriveKey_Q1,
        eDriveKey_Q1_dr = eDriveKey_Q1,
        eDriveKey_Q2_dr,
        eDriveKey_Q2 = eDriveKey_Q2_dr,
        eDriveKey_Q3,
        eDriveKey_Q3_dr = eDriveKey_Q3,

        eDriveKey_S_dr,
        eDriveKey_S = eDriveKey_S_dr,
        eDriveKey_S1,
        eDriveKey_S1_dr = eDriveKey_S1,
        eDriveKey_S2_dr,
        eDriveKey_S2 = eDriveKey_S2_dr,
        eDriveKey_S3,
        eDriveKey_S3_dr = eDriveKey_S3,

        eDriveKey_Lambda_dr,
        eDriveKey_Lambda = eDriveKey_Lambda_dr,

        /// <summary>
        /// Efficiency keys run from 53 to 57. Only Inv and Total have _dr aliases, so
        /// Efficiency_Motor_dr does not exist.
        /// </summary>
        eDriveKey_Efficiency_Inv_dr,
        eDriveKey_Efficiency_Inv = eDriveKey_Efficiency_Inv_dr,
        eDriveKey_Efficiency_Motor,
        eDriveKey_Efficiency_Mech,
        eDriveKey_Efficiency_Trans,
        eDriveKey_Efficiency_Total_dr,
        eDriveKey_Efficiency_Total = eDriveKey_Efficiency_Total_dr,

        /// <summary>
        /// Power-loss keys run from 58 to 62, and only Inv and Total have _dr aliases.
        /// </summary>
        eDriveKey_PowerLoss_Inv,
        eDriveKey_PowerLoss_Inv_dr = eDriveKey_PowerLoss_Inv,
        eDriveKey_PowerLoss_Motor,
        eDriveKey_PowerLoss_Mech,
        eDriveKey_PowerLoss_Trans,
        eDriveKey_PowerLoss_Total,
        eDriveKey_PowerLoss_Total_dr = eDriveKey_PowerLoss_Total,

        /// <summary>
        /// The M and n keys, with their motor, mech, A, B, diff and AB variants, take 63 to 80 and
        /// have no aliases.
        /// </summary>
        eDriveKey_M,
        eDriveKey_M_motor,
        eDriveKey_M_mech,

        eDriveKey_n,
        eDriveKey_n_motor,
        eDriveKey_n_mech,

        eDriveKey_M_A,
        eDriveKey_M_B,
        eDriveKey_P_motor,
        eDriveKey_P_mech,
        eDriveKey_P_mech_A,
        eDriveKey_P_mech_B,
        eDriveKey_n_A,
        eDriveKey_n_B,
        eDriveKey_M_diff,
        eDriveKey_n_diff,
        eDriveKey_M_AB,
        eDriveKey_n_AB,

        /// <summary>
        /// The THD input keys take 81 to 84. Both word orders, such as THD_U_in and U_in_THD, name
        /// the same value.
        /// </summary>
        eDriveKey_THD_U_in,
        eDriveKey_U_in_THD = eDriveKey_THD_U_in,
        eDriveKey_U1_in_THD,
        eDriveKey_THD_U1_in = eDriveKey_U1_in_THD,
        eDriveKey_U2_in_THD,
        eDriveKey_THD_U2_in = eDriveKey_U2_in_THD,
        eDriveKey_THD_U3_in,
        eDriveKey_U3_in_THD = eDriveKey_THD_U3_in,

        /// <summary>
        /// These keys have three names each. U_dr_THD is defined through U_THD, which is defined
        /// through THD_U, so all three are 85 and THD_U1 continues at 86. The last name in each
        /// triple depends on the one before it, so that name must stay declared first.
        /// </summary>
        eDriveKey_THD_U,
        eDriveKey_U_THD = eDriveKey_THD_U,
        eDriveKey_U_dr_THD = eDriveKey_U_THD,
        eDriveKey_THD_U1,
        eDriveKey_U1_THD = eDriveKey_THD_U1,
        eDriveKey_U1_dr_THD = eDriveKey_U1_THD,
        eDriveKey_THD_U2,
        eDriveKey_U2_THD = eDriveKey_THD_U2,
        eDriveKey_U2_dr_THD = eDriveKey_U2_THD,
        eDriveKey_THD_U3,
        eDriveKey_U3_THD = eDriveKey_THD_U3,
        eDriveKey_U3_dr_THD = eDriveKey_U3_THD,

        /// <summary>
        /// The THD current keys take 89 to 92 for _in and 93 to 96 for the unsuffixed or _dr names,
        /// following the same aliasing as the voltage keys.
        /// </summary>
        eDriveKey_THD_I_in,
        eDriveKey_I_in_THD = eDriveKey_THD_I_in,
        eDriveKey_THD_I1_in,
        eDriveKey_I1_in_THD = eDriveKey_THD_I1_in,
        eDriveKey_THD_I2_in,
        eDriveKey_I2_in_THD = eDriveKey_THD_I2_in,
        eDriveKey_THD_I3_in,
        eDriveKey_I3_in_THD = eDriveKey_THD_I3_in,

        eDriveKey_THD_I,
        eDriveKey_I_THD = eDriveKey_THD_I,
        eDriveKey_I_dr_THD = eDriveKey_I_THD,
        eDriveKey_THD_I1,
        eDriveKey_I1_THD = eDriveKey_THD_I1,
        eDriveKey_I1_dr_THD = eDriveKey_I1_THD,
        eDriveKey_THD_I2,
        eDriveKey_I2_THD = eDriveKey_THD_I2,
        eDriveKey_I2_dr_THD = eDriveKey_I2_THD,
        eDriveKey_THD_I3,
        eDriveKey_I3_THD = eDriveKey_THD_I3,
        eDriveKey_I3_dr_THD = eDriveKey_I3_THD,

        /// <summary>
        /// The fundamental RMS keys take 97 to 100 for voltage _in, 101 to 104 for voltage, 105 to
        /// 108 for current _in and 109 to 112 for current. Each value also has a FundamentalRMS
        /// spelling.
        /// </summary>
        eDriveKey_U_in_fund_RMS,
        eDriveKey_U_FundamentalRMS_in = eDriveKey_U_in_fund_RMS,
        eDriveKey_U1_in_fund_RMS,
        eDriveKey_U1_FundamentalRMS_in = eDriveKey_U1_in_fund_RMS,
        eDriveKey_U2_in_fund_RMS,
        eDriveKey_U2_FundamentalRMS_in = eDriveKey_U2_in_fund_RMS,
        eDriveKey_U3_FundamentalRMS_in,
        eDriveKey_U3_in_fund_RMS = eDriveKey_U3_FundamentalRMS_in,

        eDriveKey_FundamentalRMS_U,
        eDriveKey_U_dr_fund_RMS = eDriveKey_FundamentalRMS_U,
        eDriveKey_U_fund_RMS = eDriveKey_FundamentalRMS_U,
        eDriveKey_FundamentalRMS_U1,
        eDriveKey_U1_fund_RMS = eDriveKey_FundamentalRMS_U1,
        eDriveKey_U1_dr_fund_RMS = eDriveKey_U1_fund_RMS,
        eDriveKey_FundamentalRMS_U2,
        eDriveKey_U2_fund_RMS = eDriveKey_FundamentalRMS_U2,
        eDriveKey_U2_dr_fund_RMS = eDriveKey_U2_fund_RMS,
        eDriveKey_FundamentalRMS_U3,
        eDriveKey_U3_fund_RMS = eDriveKey_FundamentalRMS_U3,
        eDriveKey_U3_dr_fund_RMS = eDriveKey_U3_fund_RMS,

        eDriveKey_I_in_fund_RMS,
        eDriveKey_I_FundamentalRMS_in = eDriveKey_I_in_fund_RMS,
        eDriveKey_I1_in_fund_RMS,
        eDriveKey_I1_FundamentalRMS_in = eDriveKey_I1_in_fund_RMS,
        eDriveKey_I2_in_fund_RMS,
        eDriveKey_I2_FundamentalRMS_in = eDriveKey_I2_in_fund_RMS,
        eDriveKey_I3_in_fund_RMS,
        eDriveKey_I3_FundamentalRMS_in = eDriveKey_I3_in_fund_RMS,

        eDriveKey_FundamentalRMS_I,
        eDriveKey_I_fund_RMS = eDriveKey_FundamentalRMS_I,
        eDriveKey_I_dr_fund_RMS = eDriveKey_I_fund_RMS,
        eDriveKey_FundamentalRMS_I1,
        eDriveKey_I1_fund_RMS = eDriveKey_FundamentalRMS_I1,
        eDriveKey_I1_dr_fund_RMS = eDriveKey_I1_fund_RMS,
        eDriveKey_FundamentalRMS_I2,
        eDriveKey_I2_fund_RMS = eDriveKey_FundamentalRMS_I2,
        eDriveKey_I2_dr_fund_RMS = eDriveKey_I2_fund_RMS,
        eDriveKey_FundamentalRMS_I3,
        eDriveKey_I3_fund_RMS = eDriveKey_FundamentalRMS_I3,
        eDriveKey_I3_dr_fund_RMS = eDriveKey_I3_fund_RMS,

        /// <summary>
        /// The _Gen efficiency keys take 113 to 117 and have no aliases.
        /// </summary>
        eDriveKey_Efficiency_Inv_Gen,
        eDriveKey_Efficiency_Motor_Gen,
        eDriveKey_Efficiency_Mech_Gen,
        eDriveKey_Efficiency_Trans_Gen,
        eDriveKey_Efficiency_Total_Gen,

        /// <summary>
        /// The _br block starts at 118 and has no aliases. Count, frequency, start and end take 118
        /// to 121, U through Lambda take 122 to 142, and THD and fundamental RMS take 143 to 158.
        /// </summary>
        eDriveKey_CycleCount_br,
        eDriveKey_CycleFrequency_br,
        eDriveKey_Start_br,
        eDriveKey_End_br,

        eDriveKey_U_br,
        eDriveKey_U1_br,
        eDriveKey_U2_br,
        eDriveKey_U3_br,

        eDriveKey_I_br,
        eDriveKey_I1_br,
        eDriveKey_I2_br,
        eDriveKey_I3_br,

        eDriveKey_P_br,
        eDriveKey_P1_br,
        eDriveKey_P2_br,
        eDriveKey_P3_br,

        eDriveKey_Q_br,
        eDriveKey_Q1_br,
        eDriveKey_Q2_br,
        eDriveKey_Q3_br,

        eDriveKey_S_br,
        eDriveKey_S1_br,
        eDriveKey_S2_br,
        eDriveKey_S3_br,

        eDriveKey_Lambda_br,

        eDriveKey_U_br_THD,
        eDriveKey_U1_br_THD,
        eDriveKey_U2_br_THD,
        eDriveKey_U3_br_THD,
        eDriveKey_I_br_THD,
        eDriveKey_I1_br_THD,
        eDriveKey_I2_br_THD,
        eDriveKey_I3_br_THD,

        eDriveKey_U_br_fund_RMS,
        eDriveKey_U1_br_fund_RMS,
        eDriveKey_U2_br_fund_RMS,
        eDriveKey_U3_br_fund_RMS,
        eDriveKey_I_br_fund_RMS,
        eDriveKey_I1_br_fund_RMS,
        eDriveKey_I2_br_fund_RMS,
        eDriveKey_I3_br_fund_RMS,

        /// <summary>
        /// The _out block mirrors the _br layout. It runs from 159 to 183 for count through Lambda,
        /// then 184 to 199 for THD and fundamental RMS.
        /// </summary>
        eDriveKey_CycleCount_out,
        eDriveKey_CycleFrequency_out,
        eDriveKey_Start_out,
        eDriveKey_End_out,

        eDriveKey_U_out,
        eDriveKey_U1_out,
        eDriveKey_U2_out,
        eDriveKey_U3_out,

        eDriveKey_I_out,
        eDriveKey_I1_out,
        eDriveKey_I2_out,
        eDriveKey_I3_out,

        eDriveKey_P_out,
        eDriveKey_P1_out,
        eDriveKey_P2_out,
        eDriveKey_P3_out,

        eDriveKey_Q_out,
        eDriveKey_Q1_out,
        eDriveKey_Q2_out,
        eDriveKey_Q3_out,

        eDriveKey_S_out,
        eDriveKey_S1_out,
        eDriveKey_S2_out,
        eDriveKey_S3_out,

        eDriveKey_Lambda_out,

        eDriveKey_U_out_THD,
        eDriveKey_U1_out_THD,
        eDriveKey_U2_out_THD,
        eDriveKey_U3_out_THD,
        eDriveKey_I_out_THD,
        eDriveKey_I1_out_THD,
        eDriveKey_I2_out_THD,
        eDriveKey_I3_out_THD,

        eDriveKey_U_out_fund_RMS,
        eDriveKey_U1_out_fund_RMS,
        eDriveKey_U2_out_fund_RMS,
        eDriveKey_U3_out_fund_RMS,
        eDriveKey_I_out_fund_RMS,
        eDriveKey_I1_out_fund_RMS,
        eDriveKey_I2_out_fund_RMS,
        eDriveKey_I3_out_fund_RMS,

        /// <summary>
        /// The generator keys take 200 and 201. The efficiency and power-loss keys that follow take
        /// 202 to 210.
        /// </summary>
        eDriveKey_M_generator,
        eDriveKey_n_generator,

        eDriveKey_Efficiency_Generator,
        eDriveKey_Efficiency_Inv_br,
        eDriveKey_Efficiency_Total_br,

        eDriveKey_PowerLoss_Generator,
        eDriveKey_PowerLoss_Inv_br,
        eDriveKey_PowerLoss_Total_br,

        eDriveKey_Efficiency_Generator_Mot,
        eDriveKey_Efficiency_Inv_br_Mot,
        eDriveKey_Efficiency_Total_br_Mot,

        /// <summary>
        /// The fundamental power keys take 211 to 226 in the order _in, unsuffixed or _dr, _br and
        /// _out, four keys each.
        /// </summary>
        eDriveKey_P_in_fund,
        eDriveKey_P1_in_fund,
        eDriveKey_P2_in_fund,
        eDriveKey_P3_in_fund,
        eDriveKey_P_fund,
        eDriveKey_P_dr_fund = eDriveKey_P_fund,
        eDriveKey_P1_dr_fund,
        eDriveKey_P1_fund = eDriveKey_P1_dr_fund,
        eDriveKey_P2_fund,
        eDriveKey_P2_dr_fund = eDriveKey_P2_fund,
        eDriveKey_P3_fund,
        eDriveKey_P3_dr_fund = eDriveKey_P3_fund,
        eDriveKey_P_br_fund,
        eDriveKey_P1_br_fund,
        eDriveKey_P2_br_fund,
        eDriveKey_P3_br_fund,
        eDriveKey_P_out_fund,
        eDriveKey_P1_out_fund,
        eDriveKey_P2_out_fund,
        eDriveKey_P3_out_fund,

        /// <summary>
        /// The fundamental cos keys follow the same four-by-four order from 227. The implicit
        /// values stop at 241 for fund_2_out.
        /// </summary>
        eDriveKey_CosPHI_fund_in,
        eDriveKey_CosPHI_fund_1_in,
        eDriveKey_CosPHI_fund_2_in,
        eDriveKey_CosPHI_fund_3_in,
        eDriveKey_CosPHI_fund,
        eDriveKey_CosPHI_fund_dr = eDriveKey_CosPHI_fund,
        eDriveKey_CosPHI_fund_1,
        eDriveKey_CosPHI_fund_1_dr = eDriveKey_CosPHI_fund_1,
        eDriveKey_CosPHI_fund_2,
        eDriveKey_CosPHI_fund_2_dr = eDriveKey_CosPHI_fund_2,
        eDriveKey_CosPHI_fund_3,
        eDriveKey_CosPHI_fund_3_dr = eDriveKey_CosPHI_fund_3,
        eDriveKey_CosPHI_fund_br,
        eDriveKey_CosPHI_fund_1_br,
        eDriveKey_CosPHI_fund_2_br,
        eDriveKey_CosPHI_fund_3_br,
        eDriveKey_CosPHI_fund_out,
        eDriveKey_CosPHI_fund_1_out,
        eDriveKey_CosPHI_fund_2_out,
        /// <summary>
        /// This value is fixed at 244, so no name holds 242 or 243, and the PHI block counts on
        /// from 245. If three or more members are inserted into the implicit run above, that run
        /// reaches 244. Two names would then share the value with no compiler error.
        /// </summary>
        eDriveKey_CosPHI_fund_3_out = 244,

        /// <summary>
        /// The PHI keys take 245 to 260 in the same _in, unsuffixed or _dr, _br and _out order.
        /// </summary>
        eDriveKey_PHI_fund_in,
        eDriveKey_PHI_fund_1_in,
        eDriveKey_PHI_fund_2_in,
        eDriveKey_PHI_fund_3_in,
        eDriveKey_PHI_fund,
        eDriveKey_PHI_fund_dr = eDriveKey_PHI_fund,
        eDriveKey_PHI_fund_1,
        eDriveKey_PHI_fund_1_dr = eDriveKey_PHI_fund_1,
        eDriveKey_PHI_fund_2,
        eDriveKey_PHI_fund_2_dr = eDriveKey_PHI_fund_2,
        eDriveKey_PHI_fund_3,
        eDriveKey_PHI_fund_3_dr = eDriveKey_PHI_fund_3,
        eDriveKey_PHI_fund_br,
        eDriveKey_PHI_fund_1_br,
        eDriveKey_PHI_fund_2_br,
        eDriveKey_PHI_fund_3_br,
        eDriveKey_PHI_fund_out,
        eDriveKey_PHI_fund_1_out,
        eDriveKey_PHI_fund_2_out,
        eDriveKey_PHI_fund_3_out,

        /// <summary>
        /// The per-phase Lambda keys take 261 to 272. Only the _dr names have unsuffixed aliases.
        /// </summary>
        eDriveKey_Lambda1_in,
        eDriveKey_Lambda2_in,
        eDriveKey_Lambda3_in,
        eDriveKey_Lambda1_dr,
        eDriveKey_Lambda1 = eDriveKey_Lambda1_dr,
        eDriveKey_Lambda2_dr,
        eDriveKey_Lambda2 = eDriveKey_Lambda2_dr,
        eDriveKey_Lambda3_dr,
        eDriveKey_Lambda3 = eDriveKey_Lambda3_dr,
        eDriveKey_Lambda1_br,
        eDriveKey_Lambda2_br,
        eDriveKey_Lambda3_br,
        eDriveKey_Lambda1_out,
        eDriveKey_Lambda2_out,
        eDriveKey_Lambda3_out,

        /// <summary>
        /// The line-to-line voltage keys take 273 to 284, three per group, with no aliases.
        /// </summary>
        eDriveKey_U1_2_in,
        eDriveKey_U2_3_in,
        eDriveKey_U3_1_in,
        eDriveKey_U1_2_dr,
        eDriveKey_U2_3_dr,
        eDriveKey_U3_1_dr,
        eDriveKey_U1_2_br,
        eDriveKey_U2_3_br,
        eDriveKey_U3_1_br,
        eDriveKey_U1_2_out,
        eDriveKey_U2_3_out,
        eDriveKey_U3_1_out,



        /// <summary>
        /// The explicit 400 leaves 285 to 399 unassigned, so this block keeps its numbers however
        /// many members are added above it, as long as the run stays below 400. The direct and
        /// quadrature _dr keys take 400 to 403.
        /// </summary>
        eDriveKey_DQ0_IDirect_dr = 400,
        eDriveKey_DQ0_IDirect = eDriveKey_DQ0_IDirect_dr,
        eDriveKey_DQ0_IQuadrature_dr,
        eDriveKey_DQ0_IQuadrature = eDriveKey_DQ0_IQuadrature_dr,

        eDriveKey_DQ0_UDirect_dr,
        eDriveKey_DQ0_UDirect = eDriveKey_DQ0_UDirect_dr,
        eDriveKey_DQ0_UQuadrature,
        eDriveKey_DQ0_UQuadrature_dr = eDriveKey_DQ0_UQuadrature,

        /// <summary>
        /// The _br direct and quadrature keys take 404 to 407. No _in or _out variants are
        /// declared.
        /// </summary>
        eDriveKey_DQ0_IDirect_br,
        eDriveKey_DQ0_IQuadrature_br,
        eDriveKey_DQ0_UDirect_br,
        eDriveKey_DQ0_UQuadrature_br,
    }
}
