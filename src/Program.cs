/*
 * Starts the dialogs as a standalone executable: Main checks the command and its argument, loads
 * the session values from App.config into Const, then shows one dialog. The list command and every
 * person-based command open the person search through ChoosePerson; OpenFor then builds the
 * command's form from the chosen row, copying its columns into the form's public fields before it
 * is shown. Results go back through stdout (a GUID) and the exit code: 2 for bad usage, 1 when no
 * person was picked for a person-based command, otherwise 0.
 */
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
            // Only the literal arguments "1" and "2" count as a flow type; "流入" and "流出" are
            // accepted only by list.
            bool flow = arg == "1" || arg == "2";
            // Example: "wistable4 1" passes the second test, while "list 1" or "insert" with no
            // argument fails both and exits with 2 before any config or form is touched.
            if (!(cmd == "list" && (arg == "" || arg == "流入" || arg == "流出"))
                && !(flow && (cmd == "insert" || cmd == "confirm" || cmd == "wistable2" || cmd == "wistable3" || cmd == "wistable4" || cmd == "wistable5")))
            {
                Console.Error.WriteLine(Usage);
                return 2;
            }
            // Runs before any form is created, because the insert form and OpenFor are given
            // Const.AddressCode and the other session values.
            Login();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            switch (cmd)
            {
                case "list":
                    // With no argument the search opens in 流出 mode; the chosen GUID is the only
                    // output, and a cancel prints nothing but still exits 0.
                    DataRow row = ChoosePerson(arg == "" ? "流出" : arg);
                    if (row != null) Console.WriteLine(Tl.fld2str(row["GUID"]));
                    break;
                case "insert":
                    Reference_Wistable1_Insert insert = new Reference_Wistable1_Insert(Const.AddressCode);
                    // The raw flow argument goes in unchanged, unlike the person commands, which
                    // turn it into 流入 or 流出 for the search.
                    insert.type = arg;
                    // 主界面以模态方式打开，保存成功（DialogResult.OK）后读新人员的 GUID。
                    if (insert.ShowDialog() == DialogResult.OK) Console.WriteLine(insert.re_guid);
                    break;
                default:
                    // "1" searches inflow people and "2" outflow people; cancelling this search is
                    // the only path that exits with 1.
                    DataRow person = ChoosePerson(arg == "1" ? "流入" : "流出");
                    if (person == null) return 1;
                    Form f = OpenFor(cmd, arg, person);
                    // The dialog's result is not inspected, so saving and cancelling both end with
                    // exit code 0.
                    f.ShowDialog();
                    break;
            }
            return 0;
        }

        /// <summary>The session a sign-in would set.</summary>
        public static void Login()
        {
            // AppSettings yields null for a missing key, so an absent setting leaves the matching
            // Const value null.
            Const.AddressCode = ConfigurationManager.AppSettings["AddressCode"];
            Const.userID = ConfigurationManager.AppSettings["userID"];
            Const.Province_Code = ConfigurationManager.AppSettings["Province_Code"];
        }

        /// <summary>The person search; the chosen person's row, or null.</summary>
        public static DataRow ChoosePerson(string type)
        {
            Reference__Wistable1_Province_List list = new Reference__Wistable1_Province_List();
            list.type = type;
            // Only the first row of the first table is returned; a cancelled dialog, a null result
            // set or an empty table all give null.
            if (list.ShowDialog() != DialogResult.OK || list.rs == null || list.rs.Tables[0].Rows.Count == 0) return null;
            return list.rs.Tables[0].Rows[0];
        }

        /// <summary>The dialog of a command, filled from the chosen person as its caller fills it.</summary>
        public static Form OpenFor(string cmd, string flowType, DataRow p)
        {
            // Read first because every branch keys its new form by this GUID.
            string guid = Tl.fld2str(p["GUID"]);
            switch (cmd)
            {
                case "confirm":
                    Reference_Wistable1_Edit edit = new Reference_Wistable1_Edit(guid);
                    edit.flowtype = flowType;
                    edit.p_guid = guid;
                    edit.TableIndex = "0";
                    // the person's values: column WISFIELD101 -> public field _wisfield101, HJDPERSONID -> _hjdpersonid, ...
                    foreach (DataColumn c in p.Table.Columns)
                    {
                        // GetField without binding flags finds public fields only, and the name
                        // match is case-sensitive, hence the ToLower; columns with no such field,
                        // or a field that is not a string, are skipped silently.
                        System.Reflection.FieldInfo fi = typeof(Reference_Wistable1_Edit).GetField("_" + c.ColumnName.ToLower());
                        if (fi != null && fi.FieldType == typeof(string)) fi.SetValue(edit, Tl.fld2str(p[c]));
                    }
                    // These are set by hand because their field names do not follow the
                    // underscore-plus-lowercase pattern; indexing a column the row lacks throws
                    // ArgumentException.
                    edit.wisfield104_old = Tl.fld2str(p["WISFIELD104"]);
                    edit.wisfield136 = Tl.fld2str(p["WISFIELD136"]);
                    edit.wisfield137 = Tl.fld2str(p["WISFIELD137"]);
                    edit.wisfield1c2 = Tl.fld2str(p["WISFIELD1C2"]);
                    edit._managerBeginTime = Tl.fld2str(p["MANAGEBEGINTIME"]);
                    edit.p_type = Tl.fld2str(p["P_TYPE"]);
                    edit.p_wisfield111 = Tl.fld2str(p["P_WISFIELD111"]);
                    edit.p_punm = Tl.fld2str(p["P_PUNM"]);
                    edit.No_id = Tl.fld2str(p["NO_ID"]);
                    edit.Xch = Tl.fld2str(p["XCH"]);
                    return edit;
                case "wistable2":
                    // the chosen person is the referenced person (guid_P, *_P) and the woman the record is for (personid)
                    Reference_Wistable2_Insert w2 = new Reference_Wistable2_Insert();
                    w2.flowType = flowType;
                    w2.guid_P = w2.personid = guid;
                    w2.wisfield111_P = Tl.fld2str(p["WISFIELD111"]);
                    w2.wisfield104_p = Tl.fld2str(p["WISFIELD104"]);
                    w2.wisfield106_p = Tl.fld2str(p["WISFIELD106"]);
                    w2.wisfield101 = Tl.fld2str(p["WISFIELD101"]);
                    w2.wisfield112 = Tl.fld2str(p["WISFIELD112"]);
                    // The reporting unit and the form's address both come from the session
                    // AddressCode set in Login.
                    w2._wisfieldsbdw = Const.AddressCode;
                    w2.SetAddressCode(Const.AddressCode);
                    w2.setButtonEnabled(true);
                    return w2;
                case "wistable3":
                    Reference_Wistable3_Insert w3 = new Reference_Wistable3_Insert();
                    // Unlike the wistable4 branch, the flow type goes in unchanged as "1" or "2".
                    w3.p_type = flowType;
                    w3.p_guid = w3.personid = guid;
                    w3.p_wisfield101 = Tl.fld2str(p["WISFIELD101"]);
                    w3.p_wisfield112 = Tl.fld2str(p["WISFIELD112"]);
                    w3.p_wisfield111 = Tl.fld2str(p["WISFIELD111"]);
                    w3.p_wisfield104 = Tl.fld2str(p["WISFIELD104"]);
                    w3.p_wisfield106 = Tl.fld2str(p["WISFIELD106"]);
                    w3.setAddress(Const.AddressCode);
                    return w3;
                case "wistable4":
                    Reference_Wistable4_Insert w4 = new Reference_Wistable4_Insert();
                    // Flow "1" becomes "4_1"; "2", or any other value, becomes "4_2".
                    w4.p_type = flowType == "1" ? "4_1" : "4_2";
                    w4.p_guid = w4.personid = guid;
                    w4.P_wisfield101 = Tl.fld2str(p["WISFIELD101"]);
                    w4.P_wisfield112 = Tl.fld2str(p["WISFIELD112"]);
                    w4.p_wisfield111 = Tl.fld2str(p["WISFIELD111"]);
                    w4.p_wisfield104 = Tl.fld2str(p["WISFIELD104"]);
                    w4.p_wisfield106 = Tl.fld2str(p["WISFIELD106"]);
                    w4._wisfieldsbdw = w4.AddressCode = Const.AddressCode;
                    return w4;
                default:
                    // the form sends every record through Reference_FolwOut_Wistable5, whatever the flow type
                    Reference_Wistable5_Insert w5 = new Reference_Wistable5_Insert();
                    w5.type = flowType;
                    w5.p_guid = w5._personid = guid;
                    w5.p_wisfield101 = Tl.fld2str(p["WISFIELD101"]);
                    w5.p_wisfield112 = Tl.fld2str(p["WISFIELD112"]);
                    w5.p_wisfield111 = Tl.fld2str(p["WISFIELD111"]);
                    w5.p_wisfield104 = Tl.fld2str(p["WISFIELD104"]);
                    w5.p_wisfield106 = Tl.fld2str(p["WISFIELD106"]);
                    w5.setButtonEnabled(true);
                    return w5;
            }
        }
    }
}
