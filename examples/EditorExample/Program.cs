using System;
using System.Data;
using System.Data.OracleClient;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Data;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Entity.Outp;
using Shell;

namespace EditorExample
{
    /// <summary>
    /// The prescription editor's part: signs in as the start does, sets the current patient from the
    /// sample data, opens a quote dialog and prints what the editor reads back.
    /// Usage: EditorExample package ... | EditorExample template ... (see README).
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            ShellSignIn.SignIn();
            SetPatient(90001);
            switch (args.Length > 0 ? args[0] : "")
            {
                case "package": return PackageQuoteExample.Run(args);
                case "template": return TemplateQuoteExample.Run(args);
                default:
                    Console.Error.WriteLine("usage: EditorExample package|template <mode> ...");
                    return 2;
            }
        }

        /// <summary>
        /// The current registration and its patient, as the editor sets them when a patient is
        /// opened (the sign-in set the doctor's prescription level).
        /// </summary>
        private static void SetPatient(long ghxh00)
        {
            DataRow row = OracleDataAccess.ExecuteDataSet(
                "select b.BRID00, b.FBBH00, b.YBBRLB, b.YBZXLB from MZ_GHXX00 g, BM_BRXX00 b where g.BRID00 = b.BRID00 and g.GHXH00 = :ghxh00",
                new OracleParameter(":ghxh00", ghxh00)).Tables[0].Rows[0];
            SystemUtil.dqghxx00 = new Mz_ghxx00DTO { Brid00 = Convert.ToInt64(row["BRID00"]) };
            SystemUtil.patient = new Bm_brxx00DTO
            {
                Fbbh00 = Convert.ToInt32(row["FBBH00"]),
                Ybbrlb = row["YBBRLB"] as string,
                Ybzxlb = row["YBZXLB"] as string
            };
            Console.WriteLine("patient " + row["BRID00"] + ", doctor " + SystemUtil.userId + " level " + SystemUtil.giSjyscfjb);
        }
    }
}
