namespace BiddingApp.ClientForm
{
    using BiddingApp.BLL;
    using BiddingApp.Entity;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;

    internal static class Program
    {
        /// <summary>
        /// 程序入口: the main window is frmSubMain over every entry of File\Menu.xml.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            frmSubMain main = new frmSubMain();
            main.Tag = MainMenu();
            main.Text = "招标文件编制";
            main.Size = new System.Drawing.Size(1280, 800);
            main.StartPosition = FormStartPosition.CenterScreen;
            Application.Run(main);
        }

        /// <summary>
        /// The tree's root: its children are the menu's entries, all shown (GetMenus leaves IsSelect unset for entries).
        /// </summary>
        internal static SysMenu MainMenu()
        {
            IList<SysMenu> menus = SysMenuBLL.GetMenus(Path.Combine(Application.StartupPath, @"File\Menu.xml"));
            foreach (SysMenu menu in menus)
            {
                menu.IsSelect = true;
            }
            return new SysMenu { Name = "招标文件编制", HaveChildren = true, Children = menus, File = string.Empty };
        }
    }
}
