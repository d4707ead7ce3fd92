/*
 * Handles the main window closing by asking for confirmation when the current session is connected
 * and has exit confirmation enabled, then saving the configuration and copying the saved file to
 * the /Y path if one was given.
 */
namespace telnet
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using telnet.tcp;

    public partial class Form1 : Form
    {
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt is skipped when force_close_exit is set, when there is no socket, or when
            // it is not connected.
            if ((!this.force_close_exit && (this.mytcp != null)) && ((this.mytcp.m_sock != null) && (((this.mytcp.m_sock.Connected && this.connect_ary[this.my_session].inuse) && this.connect_ary[this.my_session].confirm_exit) && (MessageBox.Show("There is an active session with the Host.\nDo you really want to close the program ?", "Are you sure", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No))))
            {
                e.Cancel = true;
            }
            // This runs whether or not the close was cancelled above.
            this.save_config();
            if (this.command_string_Y != null)
            {
                try
                {
                    // Overwrites any existing file, and a failure only shows a message without
                    // stopping the close.
                    File.Copy(this.configuration.FilePath, this.command_string_Y, true);
                }
                catch (Exception exception)
                {
                    MessageBox.Show("Saving configuration with parameter /Y failed: " + exception.Message, "Mocha Telnet", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
    }
}
