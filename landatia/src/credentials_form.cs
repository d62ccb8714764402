/*
 * Collects and checks the email and password for an account on a Windows CE form. The constructor
 * keeps the stored values. Load fills the text boxes only when the matching save flag in
 * Program.app_state is set. Closing refuses to close until the fields pass a fixed series of
 * checks, then writes both checkbox states back to Program.app_state and the field texts into the
 * public email and password fields. Focus handlers show the soft input panel while a text field is
 * active, and hide it when focus moves to the hidden cap_box or to the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using Microsoft.WindowsCE.Forms;

namespace landatia
{
    /// <summary>
    /// Summary description for credentials_form.
    /// </summary>
    public class credentials_form : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MainMenu mainMenu1;
        private Microsoft.WindowsCE.Forms.InputPanel registration_input_keyboard;
        private System.Windows.Forms.MainMenu registration_menu;
        /// <summary>
        /// Hidden text box (Visible is false) that receives focus after a text field or the form
        /// loses it; its own GotFocus keeps the input panel off.
        /// </summary>
        private System.Windows.Forms.TextBox cap_box;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox email_field;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox password_field;
        private System.Windows.Forms.CheckBox save_email_check;
        private System.Windows.Forms.CheckBox save_password_check;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.TextBox reenter_password_field;
        private System.Windows.Forms.Label reenter_password;
        /// <summary>
        /// The input panel that the focus handlers switch on and off; setting Enabled to true shows
        /// the soft keyboard and false hides it.
        /// </summary>
        private Microsoft.WindowsCE.Forms.InputPanel keyboard;
        private System.Windows.Forms.Label label3 ;
        /// <summary>
        /// Hold the values passed to the constructor; they are overwritten with the field texts
        /// only when a close passes every check in credentials_form_Closing.
        /// </summary>
        public string email = "";
        public string password = "";

        /// <summary>
        /// The values are kept in fields rather than put straight into the text boxes, so that Load
        /// can decide whether to show them.
        /// </summary>
        public credentials_form (string _email, string _password)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            email = _email;
            password = _password;
        }

        private void register_button_Click(object sender, System.EventArgs e)
        {
        } // private void register_button_Click(object sender, System.EventArgs e)

        private void user_name_field_LostFocus(object sender, System.EventArgs e)
        {
           
        } // private void user_name_field_LostFocus(object sender, System.EventArgs e)

        private void user_name_field_GotFocus(object sender, System.EventArgs e)
        {
        } // private void user_name_field_GotFocus(object sender, System.EventArgs e)


        private void password_field_LostFocus(object sender, System.EventArgs e)
        {
            
        } // private void password_field_LostFocus(object sender, System.EventArgs e)

        private void password_field_GotFocus(object sender, System.EventArgs e)
        {
        } // private void password_field_GotFocus(object sender, System.EventArgs e)

        private void credentials_form_Load(object sender, System.EventArgs e)
        {
            save_email_check.Checked = Program.app_state.save_email_flag;
            save_password_check.Checked = Program.app_state.save_password_flag;

            // With the flag off the field stays empty, even when a stored email was passed to the
            // constructor.
            if (Program.app_state.save_email_flag == true)
            {
                email_field.Text = email;
            }//if
            if (Program.app_state.save_password_flag == true)
            {
                // Both password boxes get the same text, so the match check in Closing passes
                // unless the user edits one of them.
                password_field.Text = password;
                reenter_password_field.Text = password;
            }//if

            // so can capture value entered in the text box...
            this.Capture = true;
            this.Focus();
            this.Capture = false;
        } // private void credentials_form_Load(object sender, System.EventArgs e)

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure: passwords match, password
        /// present, email present, '@' present, '.' present. Each failure shows one message, sets
        /// e.Cancel so the form stays open, and moves focus to the field to correct. Example: two
        /// empty password boxes compare equal, so the user sees "Please enter password" rather than
        /// the mismatch message.
        /// </summary>
        private void credentials_form_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // check for closing manually due to forcesd loss of focus...
            // sections of multi-field validations need to be separated like this...
            if (password_field.Text != reenter_password_field.Text)
            {
                MessageBox.Show("Password fields do not match. Check settings and try again",
                    "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                e.Cancel = true;
                password_field.Capture = true;
                password_field.Focus();
                password_field.Capture = false;
            }//if
            else
            {
                if (password_field.Text.Length == 0)
                {
                    MessageBox.Show(
                        "Please enter password",
                        "Error", MessageBoxButtons.OK,
                        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                    password_field.Capture = true;
                    password_field.Focus();
                    password_field.Capture = false;
                } // if
                else
                {
                    // Email checks come after the password checks, so with mismatched passwords
                    // and an empty email only the password message appears.
                    if (email_field.Text.Length == 0)
                    {
                        MessageBox.Show
                            ("Please enter you Amazon.com email. Try again", "Error",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        e.Cancel = true;
                        email_field.Capture = true;
                        email_field.Focus();
                        email_field.Capture = false;
                    } //if
                    else
                    {
                        if (email_field.Text.IndexOf("@") == -1)
                        {
                            MessageBox.Show
                                ("Please enter valid email address. Try again", 
                                "Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            e.Cancel = true;
                            email_field.Capture = true;
                            email_field.Focus();
                            email_field.Capture = false;
                        }//if
                        else
                        {
                            if (email_field.Text.IndexOf(".") == -1)
                            {
                                MessageBox.Show
                                    ("Please enter valid email address. Try again", "Error",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                e.Cancel = true;
                                email_field.Capture = true; // reset
                                email_field.Focus();
                                email_field.Capture = false;
                            } //if
                            else
                            {
                                // The app state flags and the public fields change only on this
                                // path, so unticking a box and then failing a check leaves the
                                // stored flags as they were.
                                Program.app_state.save_email_flag = save_email_check.Checked;
                                Program.app_state.save_password_flag = save_password_check.Checked;
                                email = email_field.Text;
                                password = password_field.Text;
                                // everything is ok...
                            }//else
                        } // else
                    }//else
                }//else
            } //else
        } // private void credentials_form_Closing(object sender, System.ComponentModel.CancelEventArgs e)

        /// <summary>
        /// Hides the input panel and moves focus to the hidden cap_box, whose GotFocus turns the
        /// panel off again; the two password boxes use the same pair of steps.
        /// </summary>
        private void email_field_LostFocus(object sender, System.EventArgs e)
        {
            keyboard.Enabled = false;
            cap_box.Capture = true;
            cap_box.Focus();
            cap_box.Capture = false;
        }
        /// <summary>
        /// Shows the panel while the email box has focus; the LostFocus handler above hides it
        /// again.
        /// </summary>
        private void email_field_GotFocus(object sender, System.EventArgs e)
        {
            keyboard.Enabled = true;
        }

        private void password_field_GotFocus_1(object sender, System.EventArgs e)
        {
            keyboard.Enabled = true;
        }

        private void password_field_LostFocus_1(object sender, System.EventArgs e)
        {
            keyboard.Enabled = false;
            cap_box.Capture = true;
            cap_box.Focus();
            cap_box.Capture = false;
        }

        private void reenter_password_field_GotFocus(object sender, System.EventArgs e)
        {
            keyboard.Enabled = true;
        }

        private void reenter_password_field_LostFocus(object sender, System.EventArgs e)
        {
            keyboard.Enabled = false;
            cap_box.Capture = true;
            cap_box.Focus();
            cap_box.Capture = false;
        }

        /// <summary>
        /// Keeps the panel off whenever focus lands here, whether it comes from a field's LostFocus
        /// or from the form's GotFocus.
        /// </summary>
        private void cap_box_GotFocus(object sender, System.EventArgs e)
        {
            keyboard.Enabled = false ;
        }

        /// <summary>
        /// Help for the Save Email checkbox, opened by the (?) link placed beside it.
        /// </summary>
        private void linkLabel2_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("Click \"Save Email\" checkbox to save the email" +
                " so that you don't have to type it in everytime. Note: The Email is stored " +
                "in encrypted form on the PDA. ",
                "Message", MessageBoxButtons.OK,
                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Help for the Save Password checkbox, opened by the (?) link placed beside it.
        /// </summary>
        private void linkLabel1_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("Click \"Save Password\" checkbox to save the password" +
                " so that you don't have to type it in everytime. Note: The Password is stored " +
                "in encrypted form on the PDA.",
                "Message", MessageBoxButtons.OK,
                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// When the form itself gets focus, the panel is hidden and focus is moved on to cap_box,
        /// so no text field is left active with the keyboard hidden.
        /// </summary>
        private void credentials_form_GotFocus(object sender, System.EventArgs e)
        {
            keyboard.Enabled = false ;
            cap_box.Capture = true;
            cap_box.Focus();
            cap_box.Capture = false;
        }

        private void label1_ParentChanged(object sender, System.EventArgs e)
        {
        
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose call passes true, and components is checked for null before
            // it is disposed.
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }//if
            }//if
            base.Dispose(disposing);
        }//protected override void Dispose(bool disposing)

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.registration_input_keyboard = new Microsoft.WindowsCE.Forms.InputPanel();
            this.registration_menu = new System.Windows.Forms.MainMenu();
            this.cap_box = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.email_field = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.password_field = new System.Windows.Forms.TextBox();
            this.save_email_check = new System.Windows.Forms.CheckBox();
            this.save_password_check = new System.Windows.Forms.CheckBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.reenter_password_field = new System.Windows.Forms.TextBox();
            this.reenter_password = new System.Windows.Forms.Label();
            this.keyboard = new Microsoft.WindowsCE.Forms.InputPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cap_box
            // 
            this.cap_box.Location = new System.Drawing.Point(183, 114);
            this.cap_box.Name = "cap_box";
            this.cap_box.Size = new System.Drawing.Size(54, 21);
            this.cap_box.TabIndex = 20;
            this.cap_box.Text = "cap text";
            this.cap_box.Visible = false;
            this.cap_box.GotFocus += new System.EventHandler(this.cap_box_GotFocus);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(163, 13);
            this.label1.Text = "Email";
            this.label1.ParentChanged += new System.EventHandler(this.label1_ParentChanged);
            // 
            // email_field
            // 
            this.email_field.Location = new System.Drawing.Point(3, 17);
            this.email_field.MaxLength = 255;
            this.email_field.Name = "email_field";
            this.email_field.Size = new System.Drawing.Size(234, 21);
            this.email_field.TabIndex = 17;
            this.email_field.LostFocus += new System.EventHandler(this.email_field_LostFocus);
            this.email_field.GotFocus += new System.EventHandler(this.email_field_GotFocus);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.label2.Location = new System.Drawing.Point(3, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(115, 12);
            this.label2.Text = "Password ";
            // 
            // password_field
            // 
            this.password_field.Location = new System.Drawing.Point(3, 54);
            this.password_field.MaxLength = 255;
            this.password_field.Name = "password_field";
            this.password_field.PasswordChar = '*';
            this.password_field.Size = new System.Drawing.Size(234, 21);
            this.password_field.TabIndex = 18;
            this.password_field.LostFocus += new System.EventHandler(this.password_field_LostFocus_1);
            this.password_field.GotFocus += new System.EventHandler(this.password_field_GotFocus_1);
            // 
            // save_email_check
            // 
            this.save_email_check.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.save_email_check.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.save_email_check.Location = new System.Drawing.Point(2, 123);
            this.save_email_check.Name = "save_email_check";
            this.save_email_check.Size = new System.Drawing.Size(177, 20);
            this.save_email_check.TabIndex = 23;
            this.save_email_check.Text = "Save Email";
            // 
            // save_password_check
            // 
            this.save_password_check.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.save_password_check.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.save_password_check.Location = new System.Drawing.Point(2, 149);
            this.save_password_check.Name = "save_password_check";
            this.save_password_check.Size = new System.Drawing.Size(177, 20);
            this.save_password_check.TabIndex = 23;
            this.save_password_check.Text = "Save Password";
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(116, 151);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(24, 18);
            this.linkLabel1.TabIndex = 24;
            this.linkLabel1.Text = "(?)";
            this.linkLabel1.Click += new System.EventHandler(this.linkLabel1_Click);
            // 
            // linkLabel2
            // 
            this.linkLabel2.Location = new System.Drawing.Point(116, 126);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(24, 18);
            this.linkLabel2.TabIndex = 24;
            this.linkLabel2.Text = "(?)";
            this.linkLabel2.Click += new System.EventHandler(this.linkLabel2_Click);
            // 
            // reenter_password_field
            // 
            this.reenter_password_field.Location = new System.Drawing.Point(3, 92);
            this.reenter_password_field.MaxLength = 255;
            this.reenter_password_field.Name = "reenter_password_field";
            this.reenter_password_field.PasswordChar = '*';
            this.reenter_password_field.Size = new System.Drawing.Size(234, 21);
            this.reenter_password_field.TabIndex = 18;
            this.reenter_password_field.LostFocus += new System.EventHandler(this.reenter_password_field_LostFocus);
            this.reenter_password_field.GotFocus += new System.EventHandler(this.reenter_password_field_GotFocus);
            // 
            // reenter_password
            // 
            this.reenter_password.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.reenter_password.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.reenter_password.Location = new System.Drawing.Point(3, 77);
            this.reenter_password.Name = "reenter_password";
            this.reenter_password.Size = new System.Drawing.Size(115, 13);
            this.reenter_password.Text = "Password Again";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(125)), ((System.Byte)(0)));
            this.label3.Location = new System.Drawing.Point(4, 181);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(233, 78);
            this.label3.Text = "Enter Email/Password for your Amazon account.  This information is required to man" +
                "age your inventory.";
            // 
            // credentials_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.linkLabel2);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.save_password_check);
            this.Controls.Add(this.save_email_check);
            this.Controls.Add(this.cap_box);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.email_field);
            this.Controls.Add(this.reenter_password);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.reenter_password_field);
            this.Controls.Add(this.password_field);
            this.Menu = this.mainMenu1;
            this.Name = "credentials_form";
            this.Text = ".amazon account settings.";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.credentials_form_Closing);
            this.GotFocus += new System.EventHandler(this.credentials_form_GotFocus);
            this.Load += new System.EventHandler(this.credentials_form_Load);
            this.ResumeLayout(false);

        }//private void InitializeComponent()
        #endregion
    }//public class credentials_form : System.Windows.Forms.Form
}
