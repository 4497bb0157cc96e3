/*
 * A Windows Forms window with two input boxes, an add button, a sub button and an output box. Each
 * click passes both input texts and a mode string to setVari under the keys "a", "b" and "mode",
 * calls start, then shows what getVari returns for "c" in the third box. The button properties
 * attach their Click handlers when assigned, so InitializeComponent's assignments are what wire
 * the clicks. Load then replaces the designer texts with starting values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsApplication1
{
	public partial class Form1 : System.Windows.Forms.Form
	{
        internal virtual Button Button2
        {
            // Synchronized locks on the form instance while the handler is moved from the old
            // button to the new one.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Unhooking the old button first keeps it from still firing Button2_Click after
                // being replaced, and null is allowed on either side.
                if (_Button2 != null)
                {
                    _Button2.Click -= new System.EventHandler(Button2_Click);
                }
                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += new System.EventHandler(Button2_Click);
                }
            }
            get
            {
                return _Button2;
            }
        }
        /// <summary>
        /// The text boxes only store a backing field, because no events of theirs are handled.
        /// </summary>
        internal virtual TextBox TextBox3
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TextBox3 = value;
            }
            get
            {
                return _TextBox3;
            }
        }
        internal virtual TextBox TextBox2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TextBox2 = value;
            }
            get
            {
                return _TextBox2;
            }
        }

        public static void Main()
		{
			Application.Run(new Form1());
		}
        internal virtual Button Button1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_Button1 != null)
                {
                    _Button1.Click -= new System.EventHandler(Button1_Click);
                }
                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += new System.EventHandler(Button1_Click);
                }
            }
            get
            {
                return _Button1;
            }
        }
        internal virtual TextBox TextBox1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TextBox1 = value;
            }

            get
            {
                return _TextBox1;
            }
        }

        public Form1()
		{
            // Form1_Load runs when the form is first shown, which is after InitializeComponent, so
            // its texts override the designer's.
            Load += new System.EventHandler(Form1_Load);

			// この呼び出しは、Windows フォーム デザイナで必要です。
			InitializeComponent();
		}
        // Form はコンポーネント一覧に対してクリーンアップを実行します。
        protected override void Dispose(bool disposing)
		{
            // The component list is disposed only when disposing is true.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
			base.Dispose(disposing);
		}
        private void InitializeComponent()
        {
            TextBox1 = new TextBox();
            Button1 = new Button();
            TextBox2 = new TextBox();
            TextBox3 = new TextBox();
            Button2 = new Button();
            SuspendLayout();
            //
            //TextBox1
            //
            TextBox1.Location = new Point(16, 24);
            TextBox1.Name = "TextBox1";
            TextBox1.Size = new Size(72, 19);
            TextBox1.TabIndex = 0;
            TextBox1.Text = "TextBox1";
            //
            //Button1
            //
            Button1.Location = new Point(16, 88);
            Button1.Name = "Button1";
            Button1.Size = new Size(64, 24);
            Button1.TabIndex = 1;
            Button1.Text = "Button1";
            //
            //TextBox2
            //
            TextBox2.Location = new Point(16, 56);
            TextBox2.Name = "TextBox2";
            TextBox2.Size = new Size(72, 19);
            TextBox2.TabIndex = 2;
            TextBox2.Text = "TextBox2";
            //
            //TextBox3
            //
            TextBox3.Location = new Point(16, 128);
            TextBox3.Name = "TextBox3";
            TextBox3.TabIndex = 3;
            TextBox3.Text = "TextBox3";
            //
            //Button2
            //
            Button2.Location = new Point(80, 88);
            Button2.Name = "Button2";
            Button2.Size = new Size(64, 24);
            Button2.TabIndex = 4;
            Button2.Text = "Button2";
            //
            //Form1
            //
            AutoScaleBaseSize = new Size(5, 12);
            ClientSize = new Size(292, 266);
            Controls.AddRange(new Control[] { Button2, TextBox3, TextBox2, Button1, TextBox1 });
            Name = "Form1";
            Text = "Form1";
            ResumeLayout(false);
        }
		private void Form1_Load(object sender, System.EventArgs e)
		{
			// The inputs start as "6" and "2", and the buttons are relabelled "add" and "sub".
			TextBox1.Text = "6";
			TextBox2.Text = "2";
			Button1.Text = "add";
			Button2.Text = "sub";
        }

        private void Button1_Click(object sender, System.EventArgs e)
		{
			// The raw box texts are passed on unparsed.
			setVari("a", TextBox1.Text);
			setVari("b", TextBox2.Text);
			setVari("mode", "add");
			// start must come after all three setVari calls and before "c" is read back.
			start();
			TextBox3.Text = getVari("c");
        }

        private void Button2_Click(object sender, System.EventArgs e)
		{
            setVari("a", TextBox1.Text);
            setVari("b", TextBox2.Text);
			// This handler differs from Button1_Click only in the mode string.
			setVari("mode", "sub");
			start();
            TextBox3.Text = getVari("c");
        }
    }
}
