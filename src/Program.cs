/*
 * Makes the application run as a single instance: a named mutex decides whether this launch opens
 * the login form or only shows a notice dialog.
 */
using System;
using System.Windows.Forms;
using System.Threading;//用于判断应用程序是否已经运行

namespace EntFile {
    static class Program {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main() {
            //通过互斥变量，判断当前应用程序是否已经运行
            bool createNew;
            // The mutex stays held until Application.Run returns, so any second launch meanwhile
            // gets createNew false.
            using (Mutex mutexObj = new Mutex(true, Application.ProductName, out createNew)) {
                if (createNew) {
       
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new LoginForm());
                } else {
                    CustomDialog tip = new CustomDialog(7);
                    tip.StartPosition = FormStartPosition.CenterScreen;
                    tip.ShowDialog();
                }

            }

        }
    }
}
