// RegDataComp example: on the user database (bin/RalvadorCadCafUser.mdb, or the path given), registers one part with
// setAccountData and its adjust limits with setAdjustData, reads them back with getNoteData and getAdjustLimit and
// prints what it wrote and read with the error flags.
using System;
using RegDataComp;

namespace RegDataExample
{
    static class Program
    {
        static void Main(string[] args)
        {
            string db = args.Length > 0 ? args[0] : "RalvadorCadCafUser.mdb";
            bool errFlag = false;

            AccessDataConnect.setAccountData(db, "EX-100", "EX-100.SLDPRT", 0, @"STANDARD_BASES\M12\", 0, "Example base", "BASE", "B", "1200", "2.5", ref errFlag);
            Console.WriteLine("setAccountData EX-100 EX-100.SLDPRT \"Example base\" BASE B: errFlag {0}", errFlag);
            AccessDataConnect.setAdjustData(db, "EX-100", "TOP", "5", "40", "2", ref errFlag);
            Console.WriteLine("setAdjustData  EX-100 TOP 5 40 2: errFlag {0}", errFlag);

            string comment = "", partName = "", classCode = "", globalCode = "";
            AccessDataConnect.getNoteData(db, "EX-100.SLDPRT", ref errFlag, ref comment, ref partName, ref classCode, ref globalCode);
            Console.WriteLine("getNoteData    EX-100.SLDPRT: \"{0}\" {1} {2} global \"{3}\": errFlag {4}", comment, partName, classCode, globalCode, errFlag);
            string minVal = "", maxVal = "", addition = "";
            AccessDataConnect.getAdjustLimit(db, "EX-100", "TOP", ref minVal, ref maxVal, ref addition, ref errFlag);
            Console.WriteLine("getAdjustLimit EX-100 TOP: {0} {1} {2}: errFlag {3}", minVal, maxVal, addition, errFlag);
        }
    }
}
