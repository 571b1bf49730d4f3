using System;
using System.Windows.Forms;

namespace MODBUS_Tool
{
    static class Program
    {
        /// <summary>
        /// Opens the window whose class name is the first argument (MT6_IO8_8AI2AO, MT2_4DI8DO,
        /// ETH_IO8_6AI2AO, Form_HCM320, Form_MT2A_AW4G); with no argument, the main window ModbusMainForm.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string name = args.Length > 0 ? args[0] : "ModbusMainForm";
            Type type = Type.GetType("MODBUS_Tool." + name);
            Application.Run((Form)Activator.CreateInstance(type));
        }
    }
}
