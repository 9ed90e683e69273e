/*
 * Maps numeric result codes and short symbol strings to readable descriptions through static
 * lookup tables. setVars fills the three hundred-slot code tables and the two-row symbol table,
 * and the getters then only read them, so setVars must run first; until then every code slot holds
 * null and the getters return null instead of text. Student, subject and suspension codes are
 * looked up by index, while symbols are matched by their upper-cased text.
 */
using System;
using CollegePRO;

namespace CollegePRO
{
    /// <summary>
    /// Holds only static state shared by every caller, so there is nothing to instantiate.
    /// </summary>
    class dhet
    {
        // Initialise the dhet variables
        private static string[] dsSTUDENT_IND = new string[100];
        /// <summary>
        /// Indexed by subject result code; slots that setVars does not name hold an empty string.
        /// </summary>
        private static string[] dsSUBJECT_IND = new string[100];
        private static string[] dsSUSPEND_IND = new string[100];
        /// <summary>
        /// Row 0 holds each symbol code and row 1 its description in the same column; setVars fills
        /// columns 0 to 4, and getSymbol scans only those.
        /// </summary>
        private static string[,] dsSYMBOL = new string[2, 10];

        // Call this routine in MAIN to set all the variables
        public static bool setVars()
        {
            // Set Student_Ind variables
            for (int i = 0; i < 100; i++) dsSTUDENT_IND[i] = "";

            // The blanking loop above runs first, so codes with no meaning, such as 15, return an
            // empty string rather than null. Codes 11 to 14 repeat the pass grades of 1 to 4 in
            // their certified form.
            dsSTUDENT_IND[0] = "Result must be recalculated";
            dsSTUDENT_IND[1] = "Pass with Distinction (Not certified)";
            dsSTUDENT_IND[2] = "Pass First Class (Not Certified)";
            dsSTUDENT_IND[3] = "Pass (Not Certified)";
            dsSTUDENT_IND[4] = "Pass condoned (Not Certified)";
            dsSTUDENT_IND[5] = "Re - Exam";
            dsSTUDENT_IND[6] = "Re - Exam(Illness)";
            dsSTUDENT_IND[7] = "Absent";
            dsSTUDENT_IND[8] = "";
            dsSTUDENT_IND[9] = "Result pending";
            dsSTUDENT_IND[10] = "";
            dsSTUDENT_IND[11] = "Pass with Distinction (Certified)";
            dsSTUDENT_IND[12] = "Pass First Class (Certified)";
            dsSTUDENT_IND[13] = "Pass (Certified)";
            dsSTUDENT_IND[14] = "Pass condoned (Certified)";
            // Codes ending in 8 mostly mark failures, and codes ending in 9 mostly mark
            // recalculation or pending states.
            dsSTUDENT_IND[18] = "Fail (insufficient subject/s passed)";
            dsSTUDENT_IND[19] = "Recalculate (Raw mark too big)";
            dsSTUDENT_IND[28] = "Fail (No Compulsory Instructional Offerings)";
            dsSTUDENT_IND[29] = "Recalculate (Paper weight incorrect)";
            dsSTUDENT_IND[38] = "Fail (Fail; non-qualifying subject/s)";
            dsSTUDENT_IND[39] = "Result pending";
            dsSTUDENT_IND[48] = "Fail (Group minimums)";
            dsSTUDENT_IND[49] = "Recalculate (Invalid Instructional Offering Number)";
            dsSTUDENT_IND[58] = "Fail (Fail; subject/s dont qualify for re-examination)";
            dsSTUDENT_IND[59] = "Result pending";
            dsSTUDENT_IND[68] = "Pending - re-mark/re-check outstanding";
            dsSTUDENT_IND[79] = "Recalculate (Marks Outstanding)";
            dsSTUDENT_IND[89] = "Recalculate (Result pending - pre-requisites outstanding)";
            dsSTUDENT_IND[98] = "Fail (More than one error)";
            dsSTUDENT_IND[99] = "Result pending";

            // Set Subject_Ind variables
            for (int i = 0; i < 100; i++) dsSUBJECT_IND[i] = "";

            dsSUBJECT_IND[0] = "Result not calculated";
            dsSUBJECT_IND[1] = "Pass distinction";
            dsSUBJECT_IND[2] = "Pass first class";
            dsSUBJECT_IND[3] = "Pass";
            dsSUBJECT_IND[4] = "Pass Condoned";
            dsSUBJECT_IND[5] = "Re-Exam";
            dsSUBJECT_IND[6] = "Re-Exam (illness)";
            dsSUBJECT_IND[7] = "Absent";
            dsSUBJECT_IND[8] = "Fail";
            dsSUBJECT_IND[9] = "Marks not in";
            // Codes 17 to 87 that end in 7 describe outstanding NC(V) component marks, alone or in
            // pairs.
            dsSUBJECT_IND[17] = "NC(V) Exam mark absent";
            dsSUBJECT_IND[18] = "Fail";
            dsSUBJECT_IND[19] = "Marks not in";
            dsSUBJECT_IND[28] = "Fail Oral";
            dsSUBJECT_IND[29] = "Oral marks not in";
            dsSUBJECT_IND[37] = "NC(V) ISAT mark absent/outstanding";
            dsSUBJECT_IND[38] = "Fail Practical examination";
            dsSUBJECT_IND[39] = "Practical marks not in";
            dsSUBJECT_IND[48] = "Fail Year marks (Tech.)";
            dsSUBJECT_IND[49] = "Year marks (Technical) not in";
            dsSUBJECT_IND[57] = "NC(V) ICASS mark absent/outstanding";
            dsSUBJECT_IND[58] = "Fail Year marks (Gen.)";
            dsSUBJECT_IND[59] = "Year marks (General) not in";
            dsSUBJECT_IND[67] = "NC(V) Exam and ISAT marks absent / outstanding";
            dsSUBJECT_IND[77] = "NC(V) Exam and ICASS marks absent / outstanding";
            dsSUBJECT_IND[87] = "NC(V) ISAT and ICASS marks absent / outstanding";
            // Codes in the 90s pair a result with an outstanding prerequisite.
            dsSUBJECT_IND[91] = "Pass with distinction; Pre - requisite outstanding";
            dsSUBJECT_IND[93] = "Pass; Prerequisite outstanding";
            dsSUBJECT_IND[97] = "Absent and prerequisite outstanding";
            dsSUBJECT_IND[98] = "Fail; Pre - requisite outstanding";

            // Set Suspend_ind variables
            for (int i = 0; i < 100; i++) dsSUSPEND_IND[i] = "Irregularity active no results may be listed";

            // Every suspension code defaults to the active-irregularity text and only 0 and 1 are
            // overwritten, so getSuspendInd(5) yields the active message; the fill must come
            // before these two lines or they would be lost.
            dsSUSPEND_IND[1] = "Irregularity lifted - No more effect";
            dsSUSPEND_IND[0] = "No Irregularity";

            // Set dsSYMBOL variables
            dsSYMBOL[0, 0] = "PX";
            dsSYMBOL[1, 0] = "Instructional offering/ mark withheld due to a  suspected irregularity";

            dsSYMBOL[0, 1] = "MQ";
            dsSYMBOL[1, 1] = "ICASS mark subminimum not met";

            dsSYMBOL[0, 2] = "LE";
            dsSYMBOL[1, 2] = "Instructional offering/ mark withheld due to a  late entry. (Examination instruction 30 of 2000, par 12)";

            dsSYMBOL[0, 3] = "LX";
            dsSYMBOL[1, 3] = "Instructional offering/ mark withheld due to a  suspected irregularity and a late entry. (Examination instruction  30 of 2000, par 12)";

            dsSYMBOL[0, 4] = "UI";
            dsSYMBOL[1, 4] = "Instructional offering under investigation";

            // Always returns true, since there is no failure path.
            return true;
        }

        // Convert the result codes to value
        public static string getStudentInd(int i)
        {
            // Any code of 100 or more yields an empty string, e.g. getStudentInd(150) returns ""
            // while getStudentInd(13) returns "Pass (Certified)".
            if (i < 100)
                return dsSTUDENT_IND[i];
            else
                return "";
        }

        // Convert the result codes to value
        public static string getSubjectInd(int i)
        {
            // Uses the same bound as getStudentInd; getSubjectInd(8) and getSubjectInd(18) both
            // give "Fail".
            if (i < 100)
                return dsSUBJECT_IND[i];
            else
                return "";
        }

        // Return the Suspend_Ind
        public static string getSuspendInd(int i)
        {
            // Codes 2 to 99 all give the active-irregularity message, and 100 or more give "".
            if (i < 100)
                return dsSUSPEND_IND[i];
            else
                return "";
        }

        // Return the Symbol value
        public static string getSymbol(string lSymbol)
        {
            // This text is returned when no symbol matches, including before setVars has filled
            // the table.
            string ats = "Not specified";
            // Upper-casing makes the match case-insensitive, so "mq" finds "ICASS mark subminimum
            // not met".
            lSymbol = lSymbol.ToUpper();
            for (int i = 0; i < 5; i++)
            {
                // The loop keeps scanning after a match; because the five codes are distinct, at
                // most one column can match.
                if (lSymbol == dsSYMBOL[0, i]) ats = dsSYMBOL[1, i];
            }
            return ats;
        }
    }
}
