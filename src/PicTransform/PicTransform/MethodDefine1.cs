/*
 * Registers a fixed table of integer ids, 0 through 52, each paired with a method-name string, by
 * calling Profile.DefineMethod once per entry. Every instrumented method in SimpfyForm first calls
 * MethodDefine1.Null() and then passes its own id from this table to Profile.OnEntry. Null has no
 * body, but calling it is the first access to the type, so C# runs the static constructor
 * beforehand. That means the whole table is defined before the first OnEntry call that uses one of
 * these ids.
 */
namespace XenoCode.Profiling
{
    internal class MethodDefine1
    {
        /// <summary>
        /// An explicit static constructor runs exactly once, before the first static member of this
        /// type is used. Calling Null() is what triggers it, so every id below is defined before
        /// any OnEntry call that follows that Null() call.
        /// </summary>
        static MethodDefine1()
        {
            // Ids run from 0 to 52 with no gaps or repeats, 53 calls in all. Each id is the number
            // the matching method passes to Profile.OnEntry. Renumbering an entry here means
            // changing the literal in that method as well.
            XenoCode.User.Profile.Profile.DefineMethod(0, "PicTransform.AboutForm..ctor");
            XenoCode.User.Profile.Profile.DefineMethod(1, "PicTransform.AboutForm.Dispose");
            XenoCode.User.Profile.Profile.DefineMethod(2, "PicTransform.AboutForm.InitializeComponent");
            XenoCode.User.Profile.Profile.DefineMethod(3, "PicTransform.AboutForm.lblAboutVersion_Click");
            XenoCode.User.Profile.Profile.DefineMethod(4, "PicTransform.AboutForm.LoadCultureInfo");
            XenoCode.User.Profile.Profile.DefineMethod(5, "PicTransform.AboutForm.AboutForm_Load");
            XenoCode.User.Profile.Profile.DefineMethod(6, "PicTransform.AboutForm.btnAboutOK_Click");
            XenoCode.User.Profile.Profile.DefineMethod(7, "PicTransform.AboutForm.linkLabel1_LinkClicked");
            XenoCode.User.Profile.Profile.DefineMethod(8, "PicTransform.DonateForm..ctor");
            XenoCode.User.Profile.Profile.DefineMethod(9, "PicTransform.DonateForm.Dispose");
            XenoCode.User.Profile.Profile.DefineMethod(10, "PicTransform.DonateForm.InitializeComponent");
            XenoCode.User.Profile.Profile.DefineMethod(11, "PicTransform.DonateForm.DonateForm_Load");
            XenoCode.User.Profile.Profile.DefineMethod(12, "PicTransform.DonateForm.linkLabel2_LinkClicked");
            // Ids 13 to 43 belong to methods of the main form. No other code in this document
            // references them.
            XenoCode.User.Profile.Profile.DefineMethod(13, "PicTransform.MainForm..ctor");
            XenoCode.User.Profile.Profile.DefineMethod(14, "PicTransform.MainForm.Dispose");
            XenoCode.User.Profile.Profile.DefineMethod(15, "PicTransform.MainForm.InitializeComponent");
            XenoCode.User.Profile.Profile.DefineMethod(16, "PicTransform.MainForm.Main");
            XenoCode.User.Profile.Profile.DefineMethod(17, "PicTransform.MainForm.Form1_Load");
            XenoCode.User.Profile.Profile.DefineMethod(18, "PicTransform.MainForm.LoadInitData");
            XenoCode.User.Profile.Profile.DefineMethod(19, "PicTransform.MainForm.LoadTypeList");
            XenoCode.User.Profile.Profile.DefineMethod(20, "PicTransform.MainForm.SetStauts");
            XenoCode.User.Profile.Profile.DefineMethod(21, "PicTransform.MainForm.btnStart_Click");
            XenoCode.User.Profile.Profile.DefineMethod(22, "PicTransform.MainForm.miOpen_Click");
            XenoCode.User.Profile.Profile.DefineMethod(23, "PicTransform.MainForm.OpenPic");
            XenoCode.User.Profile.Profile.DefineMethod(24, "PicTransform.MainForm.miExit_Click");
            XenoCode.User.Profile.Profile.DefineMethod(25, "PicTransform.MainForm.ExitPro");
            XenoCode.User.Profile.Profile.DefineMethod(26, "PicTransform.MainForm.TransPic");
            XenoCode.User.Profile.Profile.DefineMethod(27, "PicTransform.MainForm.settings_Click");
            XenoCode.User.Profile.Profile.DefineMethod(28, "PicTransform.MainForm.miSettings_Click");
            XenoCode.User.Profile.Profile.DefineMethod(29, "PicTransform.MainForm.cbTypeList_SelectedIndexChanged");
            XenoCode.User.Profile.Profile.DefineMethod(30, "PicTransform.MainForm.miCN_Click");
            XenoCode.User.Profile.Profile.DefineMethod(31, "PicTransform.MainForm.miEN_Click");
            XenoCode.User.Profile.Profile.DefineMethod(32, "PicTransform.MainForm.miAbout_Click");
            XenoCode.User.Profile.Profile.DefineMethod(33, "PicTransform.MainForm.ShowAbout");
            XenoCode.User.Profile.Profile.DefineMethod(34, "PicTransform.MainForm.miAboutAuthor_Click");
            XenoCode.User.Profile.Profile.DefineMethod(35, "PicTransform.MainForm.miDonate_Click");
            XenoCode.User.Profile.Profile.DefineMethod(36, "PicTransform.MainForm.notifyIcon1_Click");
            XenoCode.User.Profile.Profile.DefineMethod(37, "PicTransform.MainForm.ReturnNormal");
            XenoCode.User.Profile.Profile.DefineMethod(38, "PicTransform.MainForm.退出_Click");
            XenoCode.User.Profile.Profile.DefineMethod(39, "PicTransform.MainForm.menuItem2_Click");
            XenoCode.User.Profile.Profile.DefineMethod(40, "PicTransform.MainForm.menuItem3_Click");
            XenoCode.User.Profile.Profile.DefineMethod(41, "PicTransform.MainForm.MainForm_Closing");
            XenoCode.User.Profile.Profile.DefineMethod(42, "PicTransform.MainForm.notifyIcon1_MouseDown");
            XenoCode.User.Profile.Profile.DefineMethod(43, "PicTransform.MainForm.menuItem4_Click");
            // Ids 44 to 52 are the ones SimpfyForm uses, in this order: constructor, Dispose,
            // InitializeComponent, LoadType, button2_Click, btnOpen_Click, btnExit_Click,
            // btnDonate_Click and SimpfyForm_Load.
            XenoCode.User.Profile.Profile.DefineMethod(44, "PicTransform.SimpfyForm..ctor");
            XenoCode.User.Profile.Profile.DefineMethod(45, "PicTransform.SimpfyForm.Dispose");
            XenoCode.User.Profile.Profile.DefineMethod(46, "PicTransform.SimpfyForm.InitializeComponent");
            XenoCode.User.Profile.Profile.DefineMethod(47, "PicTransform.SimpfyForm.LoadType");
            XenoCode.User.Profile.Profile.DefineMethod(48, "PicTransform.SimpfyForm.button2_Click");
            XenoCode.User.Profile.Profile.DefineMethod(49, "PicTransform.SimpfyForm.btnOpen_Click");
            XenoCode.User.Profile.Profile.DefineMethod(50, "PicTransform.SimpfyForm.btnExit_Click");
            XenoCode.User.Profile.Profile.DefineMethod(51, "PicTransform.SimpfyForm.btnDonate_Click");
            XenoCode.User.Profile.Profile.DefineMethod(52, "PicTransform.SimpfyForm.SimpfyForm_Load");
        }

        /// <summary>
        /// Intentionally empty. Its only effect is to force the static constructor above to run on
        /// first call, and later calls do nothing.
        /// </summary>
        internal static void Null()
        {
        }
    }
}
