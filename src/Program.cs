using System;
using System.Windows.Forms;

namespace commHelp
{
    static class Program
    {
        /// <summary>
        /// 해당 응용 프로그램의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // 도움말 호출 시 인자..
            // arg0 = 호출 프로그램 구분명
            // arg1 = 도움말 검색어 (없으면 빈 값)
            // Form_Main 은 인자를 설정에서만 읽는다.
            commHelp.Properties.Settings HelpArgSetting = new commHelp.Properties.Settings();
            HelpArgSetting.ARG0 = args.Length > 0 ? args[0] : "";
            HelpArgSetting.ARG1 = args.Length > 1 ? args[1] : "";
            HelpArgSetting.Save();
            HelpArgSetting = null;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form_Main());
        }
    }
}
