using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using HomeFinancing.Data;
using ZalneNex;
using HomeFinancing.Basic;

namespace HomeFinancing
{
    public partial class Main : Form
    {
        /// <summary>
        /// class Person-人记录
        /// </summary>
        void show_person()
        {
            //一个窗体只能显示一次
            if (!IsFormOpened(typeof(dlgPerson).Name))
            {
                // A new panel is created only when no open form has dlgPerson's type name, so
                // repeated clicks never stack copies.
                dlgPerson dlg = new dlgPerson();
                // Passing dockPanel opens the panel inside that host rather than as a separate
                // window.
                dlg.Show(dockPanel);
            }
        }

        /// <summary>
        /// In these handlers e is the sender and f the event arguments; neither is read, so each
        /// handler can be bound to any control's click.
        /// </summary>
        void on_tmp_click(object e, EventArgs f )
        {
            account_summary();
        }

        /// <summary>
        /// The button goes through show_person, so it shares the once-only check with every other
        /// caller.
        /// </summary>
        void on_btnPerson_click(object e, EventArgs f)
        {
            show_person();
        }

        /// <summary>
        /// Each on_MenuO handler calls the MenuAction with the same number; keep the two numberings
        /// matched when adding or moving entries.
        /// </summary>
        void on_MenuO1_click(object e, EventArgs f)
        {
            MenuAction1();
        }

        void on_MenuO2_click(object e, EventArgs f)
        {
            MenuAction2();
        }

        void on_MenuO3_click(object e, EventArgs f)
        {
            MenuAction3();
        }

        void on_MenuO4_click(object e, EventArgs f)
        {
            MenuAction4();
        }

        void on_MenuO5_click(object e, EventArgs f)
        {
            MenuAction5();
        }

        void on_MenuO6_click(object e, EventArgs f)
        {
            MenuAction6();
        }

        void on_MenuO7_click(object e, EventArgs f)
        {
            MenuAction7();
        }

        void on_MenuO8_click(object e, EventArgs f)
        {
            MenuAction8();
        }

        void on_MenuO9_click(object e, EventArgs f)
        {
            MenuAction9();
        }

        void on_MenuO10_click(object e, EventArgs f)
        {
            MenuAction10();
        }

        void on_MenuO11_click(object e, EventArgs f)
        {
            MenuAction11();
        }

        void on_MenuO12_click(object e, EventArgs f)
        {
            MenuAction12();
        }

        void on_MenuO13_click(object e, EventArgs f)
        {
            MenuAction13();
        }

        void on_MenuO14_click(object e, EventArgs f)
        {
            MenuAction14();
        }

        void on_MenuO15_click(object e, EventArgs f)
        {
            MenuAction15();
        }

        void on_MenuO16_click(object e, EventArgs f)
        {
            MenuAction16();
        }

        void on_MenuO17_click(object e, EventArgs f)
        {
            MenuAction17();
        }

        void on_MenuO18_click(object e, EventArgs f)
        {
            MenuAction18();
        }

        void on_none_click(object e, EventArgs f)
        {
        }

        void on_MenuO19_click(object e, EventArgs f)
        {
            MenuAction19();
        }

        void on_MenuO20_click(object e, EventArgs f)
        {
            MenuAction20();
        }

        void on_MenuO21_click(object e, EventArgs f)
        {
            MenuAction21();
        }

        void on_MenuO22_click(object e, EventArgs f)
        {
            MenuAction22();
        }

        void on_refresh_click(object e, EventArgs f)
        {
            刷新();
        }

        void on_MenuO23_click(object e, EventArgs f)
        {
            MenuAction23();
        }

        void on_MenuO24_click(object e, EventArgs f)
        {
            MenuAction24();
        }

        void on_MenuO25_click(object e, EventArgs f)
        {
            MenuAction25();
        }

        void on_MenuO26_click(object e, EventArgs f)
        {
            MenuAction26();
        }

        void on_MenuO27_click(object e, EventArgs f)
        {
            MenuAction27();
        }

        void on_MenuO28_click(object e, EventArgs f)
        {
            MenuAction28();
        }

        void on_MenuO29_click(object e, EventArgs f)
        {
            MenuAction29();
        }
    }
}
