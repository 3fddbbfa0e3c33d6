/*
 * Shows a small modal text-input dialog built entirely in code and returns what was typed.
 * InputBox calls InitializeComponent to create a fresh form and controls in static fields, fills
 * in the texts, shows the form and then disposes it. The handlers write the answer into the shared
 * static ReturnString, so only one dialog can be in use at a time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Trivia_Ladder_Pro.AppCode
{
    public class Special
    {
        static Form Form1;
        static TextBox TextBox1;
        static Label Label1;
        static Label Label2;
        static string ReturnString;

        static void InitializeComponent()
        {
            Form1 = new Form();
            Label1 = new Label();
            Label2 = new Label();
            TextBox1 = new TextBox();
            Button button1 = new Button();
            Button button2 = new Button();
            Form1.Width = 400;
            Form1.Height = 120;
            Form1.WindowState = FormWindowState.Normal;
            Form1.Name = "frmInputForm";
            Form1.StartPosition = FormStartPosition.CenterScreen;
            Form1.MaximizeBox = false;
            Form1.MinimizeBox = false;
            Form1.ShowIcon = false;

            Label1.Left = 10;
            Label1.Top = 10;
            Label1.AutoSize = true;

            button1.Text = "&OK";
            button1.Left = 300;
            button1.Top = 10;
            button1.Click += new EventHandler(btnOK_Click);
            button1.Name = "btnOK";
            button1.Cursor = Cursors.Hand;
            button1.TabIndex = 1;

            button2.Text = "&Cancel";
            button2.Left = 300;
            button2.Top = 50;
            button2.Click += new EventHandler(btnCancel_Click);
            button2.Name = "btnCancel";
            button2.Cursor = Cursors.Hand;
            button2.TabIndex = 2;

            TextBox1.Text = "";
            TextBox1.Left = 10;
            TextBox1.Top = 50;
            TextBox1.Width = 280;
            TextBox1.Name = "txtInput";
            TextBox1.TabIndex = 0;
            TextBox1.KeyPress += new KeyPressEventHandler(TheTextBox_KeyPress);

            Label2.Left = 10;
            Label2.Top = 35;
            Label2.Font = new Font(Label2.Font.FontFamily, Label2.Font.Size, FontStyle.Bold);
            Label2.AutoSize = true;

            Form1.Controls.Add(Label1);
            Form1.Controls.Add(button1);
            Form1.Controls.Add(button2);
            Form1.Controls.Add(TextBox1);
            Form1.Controls.Add(Label2);
            Form1.ShowInTaskbar = false;
            Form1.FormBorderStyle = FormBorderStyle.FixedSingle;
            Form1.CancelButton = button2;
            Form1.AcceptButton = button1;
            Form1.Load += new EventHandler(frmInputForm_OnLoad);
        }

        public static string InputBox(Control ParentControl, string CancelValue, string Title = "Special Input Box", string Caption = "Information", string Prompt = "Put your String.", string TextString = "")
        {
            InitializeComponent();
            TextBox1.Text = TextString;
            Label1.Text = Caption;
            Label2.Text = Prompt;
            Form1.Text = Title;
            // Any result other than OK, from the Cancel button, Escape or the close box, returns
            // CancelValue. The caller therefore never sees the text that btnCancel_Click stores.
            bool cancelled = Form1.ShowDialog(ParentControl) != DialogResult.OK;
            Form1.Dispose();

            if (cancelled)
            {
                return CancelValue;
            }
            else
            {
                return ReturnString;
            }
        }

        static void btnCancel_Click(object sender, EventArgs e)
        {
            ReturnString = "xXx";
            Form1.Close();
        }
        static void btnOK_Click(object sender, EventArgs e)
        {
            ReturnString = TextBox1.Text;
            // Setting DialogResult on a modal form closes it. This is what makes ShowDialog report
            // OK.
            Form1.DialogResult = DialogResult.OK;
        }
        static void frmInputForm_OnLoad(object sender, EventArgs e)
        {
            ReturnString = "";
            TextBox1.Focus();
        }
        static void TheTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnOK_Click(sender, e);
            }
        }
    }
}
