using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using WIS_PUB_Class;
using WIS_PUB_ConsumeClass;

namespace WIS_ON_PadisPubForms
{
    /// <summary>
    /// The start: sets the login session from App.config and opens the dialog named on the command
    /// line, giving it what its caller (the main screen) gives it.
    /// </summary>
    public static class Program
    {
        const string Usage = "用法: WIS_ON_PadisPubForms.exe list [流入|流出] | insert 1|2 | confirm 1|2 | wistable2|wistable3|wistable4|wistable5 1|2";

        [STAThread]
        public static int Main(string[] args)
        {
            string cmd = args.Length > 0 ? args[0] : "";
            string arg = args.Length > 1 ? args[1] : "";
            bool flow = arg == "1" || arg == "2";
            if (!(cmd == "list" && (arg == "" || arg == "流入" || arg == "流出"))
                && !(flow && (cmd == "insert" || cmd == "confirm" || cmd == "wistable2" || cmd == "wistable3" || cmd == "wistable4" || cmd == "wistable5")))
            {
                Console.Error.WriteLine(Usage);
                return 2;
            }
            Login();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            switch (cmd)
            {
                case "list":
                    DataRow row = ChoosePerson(arg == "" ? "流出" : arg);
                    if (row != null) Console.WriteLine(Tl.fld2str(row["GUID"]));
                    break;
                case "insert":
                    Reference_Wistable1_Insert insert = new Reference_Wistable1_Insert(Const.AddressCode);
                    insert.type = arg;
                    Application.Run(insert);
                    break;
                default:
                    DataRow person = ChoosePerson(arg == "1" ? "流入" : "流出");
                    if (person == null) return 1;
                    Form f = OpenFor(cmd, arg, person);
                    Application.Run(f);
                    break;
            }
            return 0;
        }

        /// <summary>The session a sign-in would set.</summary>
        public static void Login()
        {
            Const.AddressCode = ConfigurationManager.AppSettings["AddressCode"];
            Const.userID = ConfigurationManager.AppSettings["userID"];
            Const.Province_Code = ConfigurationManager.AppSettings["Province_Code"];
        }

        /// <summary>The person search; the chosen person's row, or null.</summary>
        public static DataRow ChoosePerson(string type)
        {
            Reference__Wistable1_Province_List list = new Reference__Wistable1_Province_List();
            list.type = type;
            if (list.ShowDialog() != DialogResult.OK || list.rs == null || list.rs.Tables[0].Rows.Count == 0) return null;
            return list.rs.Tables[0].Rows[0];
        }

        /// <summary>The dialog of a command, filled from the chosen person as its caller fills it.</summary>
        public static Form OpenFor(string cmd, string flowType, DataRow p)
        {
            string guid = Tl.fld2str(p["GUID"]);
            switch (cmd)
            {
                case "confirm":
                    Reference_Wistable1_Edit edit = new Reference_Wistable1_Edit(guid);
                    edit.flowtype = flowType;
                    edit.p_guid = guid;
                    return edit;
                case "wistable2":
                    Reference_Wistable2_Insert w2 = new Reference_Wistable2_Insert();
                    w2.flowType = flowType;
                    w2.guid_P = guid;
                    return w2;
                case "wistable3":
                    Reference_Wistable3_Insert w3 = new Reference_Wistable3_Insert();
                    w3.type = flowType;
                    w3.p_guid = guid;
                    return w3;
                case "wistable4":
                    Reference_Wistable4_Insert w4 = new Reference_Wistable4_Insert();
                    w4.p_type = flowType;
                    w4.p_guid = guid;
                    return w4;
                default:
                    Reference_Wistable5_Insert w5 = new Reference_Wistable5_Insert();
                    w5.type = flowType;
                    w5.p_guid = guid;
                    return w5;
            }
        }
    }
}
