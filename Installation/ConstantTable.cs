/*
 * Loads a fixed set of doubles from EmbeddedData2 when the class is initialized and exposes them
 * as public static fields. Some are stored as read and others are derived from Scale. Each read
 * uses an offset eight above the one before. Static initializers run in textual order, so any
 * field that uses Scale or another field must stay below it. A nested Phase enum lists ten stages.
 */
using System;

namespace Installation
{
    /// <summary>
    /// Every field is static, so instances carry no state of their own; the values are set before
    /// the fields are first used.
    /// </summary>
    public class ConstantTable
    {
        /// <summary>
        /// Does nothing; no instance is needed to read any field.
        /// </summary>
        public ConstantTable()
        {
        }
        // Constants
        public static double Scale = EmbeddedData2.ReadDouble(114475);
        /// <summary>
        /// Offset through Weight are stored exactly as read, with no adjustment by Scale.
        /// </summary>
        public static double Offset = EmbeddedData2.ReadDouble(114483);
        public static double Ratio = EmbeddedData2.ReadDouble(114491);
        public static double Threshold = EmbeddedData2.ReadDouble(114499);
        public static double Limit = EmbeddedData2.ReadDouble(114507);
        public static double Rate = EmbeddedData2.ReadDouble(114515);
        public static double Gain = EmbeddedData2.ReadDouble(114523);
        public static double Bias = EmbeddedData2.ReadDouble(114531);
        public static double Span = EmbeddedData2.ReadDouble(114539);
        public static double Depth = EmbeddedData2.ReadDouble(114547);
        public static double Weight = EmbeddedData2.ReadDouble(114555);
        /// <summary>
        /// Subtracts Scale, which is already set because it is declared above; moving this line
        /// above Scale would subtract zero, the default for an unset double.
        /// </summary>
        public static double ShiftedLow = EmbeddedData2.ReadDouble(114563) - Scale;
        public static double ShiftedHigh = EmbeddedData2.ReadDouble(114571) - Scale;
        public static double ShiftedMid = EmbeddedData2.ReadDouble(114579) - Scale;
        public static double ShiftedAlpha = EmbeddedData2.ReadDouble(114587) - Scale;
        /// <summary>
        /// Computes the first read minus the second read times Scale; for example, first 10, second
        /// 3 and Scale 2 give 10 - 3 * 2 = 4.
        /// </summary>
        public static double ScaledLow = EmbeddedData2.ReadDouble(114595) - EmbeddedData2.ReadDouble(114603) * Scale;
        public static double ScaledHigh = EmbeddedData2.ReadDouble(114611) - EmbeddedData2.ReadDouble(114619) * Scale;
        /// <summary>
        /// Copies the value ShiftedLow holds at this point, so a later assignment to ShiftedLow
        /// does not reach this field.
        /// </summary>
        public static double LowStep = ShiftedLow;
        public static double HighStep = ShiftedHigh;
        /// <summary>
        /// Adds ScaledLow, Scale and LowStep; with ScaledLow 4, Scale 2 and a raw read of 5 for
        /// ShiftedLow (5 - 2 = 3), the total is 4 + 2 + 3 = 9, so the Scale term cancels the one
        /// taken out of LowStep.
        /// </summary>
        public static double LowTotal = ScaledLow + Scale + LowStep;
        public static double HighBase = ShiftedHigh;
        /// <summary>
        /// Each group from here to Shell repeats one shape: Base and Alt are two-read scaled
        /// values, Step and High copy ShiftedLow and ShiftedHigh, and Total adds Base, Scale and
        /// Step; Alt does not enter Total.
        /// </summary>
        public static double LowBase = EmbeddedData2.ReadDouble(114627) - EmbeddedData2.ReadDouble(114635) * Scale;
        public static double LowAlt = EmbeddedData2.ReadDouble(114643) - EmbeddedData2.ReadDouble(114651) * Scale;
        public static double LowStepB = ShiftedLow;
        public static double HighStepB = ShiftedHigh;
        public static double MidTotal = LowBase + Scale + LowStepB;
        public static double MidHigh = ShiftedHigh;
        public static double MidBase = EmbeddedData2.ReadDouble(114659) - EmbeddedData2.ReadDouble(114667) * Scale;
        public static double MidAlt = EmbeddedData2.ReadDouble(114675) - EmbeddedData2.ReadDouble(114683) * Scale;
        public static double MidStep = ShiftedLow;
        public static double MidHighB = ShiftedHigh;
        public static double MidSum = MidBase + Scale + MidStep;
        public static double MidHighC = ShiftedHigh;
        public static double UpBase = EmbeddedData2.ReadDouble(114691) - EmbeddedData2.ReadDouble(114699) * Scale;
        public static double UpAlt = EmbeddedData2.ReadDouble(114707) - EmbeddedData2.ReadDouble(114715) * Scale;
        public static double UpStep = ShiftedLow;
        public static double UpHigh = ShiftedHigh;
        public static double UpTotal = UpBase + Scale + UpStep;
        public static double UpHighB = ShiftedHigh;
        public static double TopBase = EmbeddedData2.ReadDouble(114723) - EmbeddedData2.ReadDouble(114731) * Scale;
        public static double TopAlt = EmbeddedData2.ReadDouble(114739) - EmbeddedData2.ReadDouble(114747) * Scale;
        public static double TopStep = ShiftedLow;
        public static double TopHigh = ShiftedHigh;
        public static double TopTotal = TopBase + Scale + TopStep;
        public static double TopHighB = ShiftedHigh;
        public static double RearBase = EmbeddedData2.ReadDouble(114755) - EmbeddedData2.ReadDouble(114763) * Scale;
        public static double RearAlt = EmbeddedData2.ReadDouble(114771) - EmbeddedData2.ReadDouble(114779) * Scale;
        public static double RearStep = ShiftedLow;
        public static double RearHigh = ShiftedHigh;
        public static double RearTotal = RearBase + Scale + RearStep;
        public static double RearHighB = ShiftedHigh;
        public static double FarBase = EmbeddedData2.ReadDouble(114787) - EmbeddedData2.ReadDouble(114795) * Scale;
        public static double FarAlt = EmbeddedData2.ReadDouble(114803) - EmbeddedData2.ReadDouble(114811) * Scale;
        public static double FarStep = ShiftedLow;
        public static double FarHigh = ShiftedHigh;
        public static double FarTotal = FarBase + Scale + FarStep;
        public static double FarHighB = ShiftedHigh;
        public static double SideBase = EmbeddedData2.ReadDouble(114819) - EmbeddedData2.ReadDouble(114827) * Scale;
        public static double SideAlt = EmbeddedData2.ReadDouble(114835) - EmbeddedData2.ReadDouble(114843) * Scale;
        public static double SideStep = ShiftedLow;
        public static double SideHigh = ShiftedHigh;
        public static double SideTotal = SideBase + Scale + SideStep;
        public static double SideHighB = ShiftedHigh;
        public static double CoreBase = EmbeddedData2.ReadDouble(114851) - EmbeddedData2.ReadDouble(114859) * Scale;
        public static double CoreAlt = EmbeddedData2.ReadDouble(114867) - EmbeddedData2.ReadDouble(114875) * Scale;
        public static double CoreStep = ShiftedLow;
        public static double CoreHigh = ShiftedHigh;
        public static double CoreTotal = CoreBase + Scale + CoreStep;
        public static double CoreHighB = ShiftedHigh;
        public static double ShellBase = EmbeddedData2.ReadDouble(114883) - EmbeddedData2.ReadDouble(114891) * Scale;
        public static double ShellAlt = EmbeddedData2.ReadDouble(114899) - EmbeddedData2.ReadDouble(114907) * Scale;
        public static double ShellStep = ShiftedLow;
        public static double ShellHigh = ShiftedHigh;
        public static double ShellTotal = ShellBase + Scale + ShellStep;
        public static double ShellHighB = ShiftedHigh;
        /// <summary>
        /// Ceiling and Floor are the last two reads and, like the first block, are not shifted by
        /// Scale.
        /// </summary>
        public static double Ceiling = EmbeddedData2.ReadDouble(114915);
        public static double Floor = EmbeddedData2.ReadDouble(114923);

        // Enums
        public enum Phase
        {
            /// <summary>
            /// Members take default numbering from zero, so inserting or reordering one changes the
            /// integer value of every member after it.
            /// </summary>
            Phase0, // 0
            Phase1, // 1
            Phase2, // 2
            Phase3, // 3
            Phase4, // 4
            Phase5, // 5
            Phase6, // 6
            Phase7, // 7
            Phase8, // 8
            Phase9, // 9
        }
    }
}
