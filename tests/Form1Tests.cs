/*
 * xUnit tests that drive Form1 only through its controls by name: type two operands into TextBox1
 * and TextBox2, click a button, then read the result from TextBox3.
 */
using System.Windows.Forms;
using WindowsApplication1;
using Xunit;

public class Form1Tests
{
    static string Click(string button, string a, string b)
    {
        using (var form = new Form1())
        {
            // Show comes before the operands are set, so they replace the "6" and "2" the form
            // shows on start, and PerformClick acts only on a visible button.
            form.Show();
            form.Controls["TextBox1"].Text = a;
            form.Controls["TextBox2"].Text = b;
            ((Button)form.Controls[button]).PerformClick();
            return form.Controls["TextBox3"].Text;
        }
    }

    [Fact]
    public void StartShowsOperandsAndLabels()
    {
        using (var form = new Form1())
        {
            form.Show();
            Assert.Equal("6", form.Controls["TextBox1"].Text);
            Assert.Equal("2", form.Controls["TextBox2"].Text);
            Assert.Equal("add", form.Controls["Button1"].Text);
            Assert.Equal("sub", form.Controls["Button2"].Text);
        }
    }

    [Fact]
    public void AddShowsSum()
    {
        Assert.Equal("13.5", Click("Button1", "10", "3.5"));
    }

    [Fact]
    public void SubShowsDifference()
    {
        // Subtraction takes the second operand from the first: 2 - 6 = -4.
        Assert.Equal("-4", Click("Button2", "2", "6"));
    }

    [Fact]
    public void BlankOperandCountsAsZero()
    {
        // An empty second operand is read as 0, so 7 + 0 shows "7".
        Assert.Equal("7", Click("Button1", "7", ""));
    }
}
