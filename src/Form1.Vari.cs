using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Collections;
using System.Windows.Forms;

namespace WindowsApplication1
{
	public partial class Form1
	{
        private Button _Button1;
        private Button _Button2;
        private TextBox _TextBox1;
        private TextBox _TextBox2;
        private TextBox _TextBox3;
        // The designer code creates no components, so this stays null.
        private System.ComponentModel.IContainer components;

        // The values the click handlers hand to start() and read back from it, by name.
        private Hashtable vari = new Hashtable();

        private void setVari(string name, string value)
		{
			vari[name] = value;
        }

        private string getVari(string name)
		{
			return (string)vari[name];
        }

        // Val reads a blank or non-numeric operand as 0.
        private void start()
		{
			double a = Conversion.Val(getVari("a"));
			double b = Conversion.Val(getVari("b"));
			if (getVari("mode") == "add")
			{
				setVari("c", StringType.FromDouble(a + b));
			}
			else if (getVari("mode") == "sub")
			{
				setVari("c", StringType.FromDouble(a - b));
			}
        }
    }
}
