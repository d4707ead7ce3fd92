/*
 * Builds command-line arguments for launching this same program and saves them, with a title and
 * description, as a .lnk shortcut on the user's desktop or in the Start menu Programs folder. The
 * constructor reads the main form's session table to fill the session list and preselect the
 * active session. Changes to the session list, the checkboxes and the host, port and window title
 * boxes all call update_parameters, which rebuilds the read-only parameter box from scratch. The
 * two save buttons copy that text into one shared ShellLink before saving it. my_session and
 * current_index record which table entry the chosen session name resolved to.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.IO;

namespace telnet
{
    public partial class shortcut : Form
    {
        /// <summary>
        /// Main form that supplies the session table, the active session index and the help file
        /// namespace.
        /// </summary>
        private Form1 m_form;

        public shortcut(Form1 form)
        {
            m_form = form;

            InitializeComponent();

		    toolTip.IsBalloon = true;
		    toolTip.ToolTipTitle = "Shortcut information";
		    toolTip.ToolTipIcon = ToolTipIcon.Info;

            // The shortcut target is the running assembly's own file, so the shortcut starts this
            // executable.
            textBox_path.Text = Assembly.GetExecutingAssembly().Location;
            textBox_title.Text = "Mocha Telnet";

            comboBox_sessionnames.Items.Clear();
            // Only sessions that are in use and have a non-empty name are listed. Combo positions
            // therefore don't match connect_ary indexes, and later lookups go by name.
            for( int i = 0; i < m_form.P_MAX_SESSIONS; i++ )
            {
                if (m_form.connect_ary[i].inuse == true && m_form.connect_ary[i].name.Length > 0)
                {
                    comboBox_sessionnames.Items.Add(m_form.connect_ary[i].name);
                }
            }

            // FindStringExact gives -1 when the active session's name isn't listed. Assigning a
            // valid index raises SelectedIndexChanged, which resolves my_session and fills the
            // parameters.
            comboBox_sessionnames.SelectedIndex = comboBox_sessionnames.FindStringExact(m_form.connect_ary[m_form.my_session].name);
            if (comboBox_sessionnames.SelectedIndex != -1)
            {
                checkBox_use_session.Checked = true;
                comboBox_sessionnames.Enabled = true;
                // In this branch my_session is still -1, so update_ip_port only sets which boxes
                // are enabled.
                update_ip_port();
            }
            else
            {
                checkBox_use_session.Checked = false;
                comboBox_sessionnames.Enabled = false;
                update_ip_port();
            }
        }

        private void shortcutdialog_HelpRequested(object sender, HelpEventArgs e)
        {
	        // MousePos is in screen coordinates, so it is converted to client coordinates before
	        // the hit test.
	        Point pt = PointToClient( e.MousePos );

	        Control ctlat = FindChildAtPoint( this, pt );
	        if( ctlat == null ) {
		        return;
	        }
	        // When no child is under the point, the form itself is returned. It has no tooltip, so
	        // the empty text ends the handler.
	        String ss = toolTip.GetToolTip( ctlat );

	        if( ss.Length == 0 ) {
		        return;
	        }

			System.Windows.Forms.Help.ShowPopup( this, ss, e.MousePos ); 
			// Marks the request handled so the default help processing doesn't also run.
			e.Handled = true;
        }

        /// <summary>
        /// Descends recursively, subtracting each child's Location to move into its coordinate
        /// space. For example, client point (150,240) over textBox_ip at (145,231) becomes (5,9).
        /// The text box has no child there, so the text box is returned.
        /// </summary>
        private Control FindChildAtPoint(Control parent,  Point ptInView)
        {
	        // Check if there's a child control at the specified location.

	        Control ctrlChild = parent.GetChildAtPoint(ptInView);

	        if (null == ctrlChild)
	        {
		        // There's no child control at the specified location.

		        return parent;
	        }

	        // There's a control at the point - but it may be a child control
	        // of itself, or another child further down the heirarchy, so keep
	        // checking.

	        Point pt = new Point(ptInView.X - ctrlChild.Location.X,
		        ptInView.Y - ctrlChild.Location.Y );

	        return FindChildAtPoint(ctrlChild, pt);
        }

        private void button_help_Click(object sender, EventArgs e)
        {
	        System.Windows.Forms.Help.ShowHelp( this, m_form.helpProvider1.HelpNamespace, "menus.htm#shortcut" );
        }

        /// <summary>
        /// my_session is the connect_ary index of the chosen session, or -1 until a name matches.
        /// current_index is the last combo index handled, so repeated events for the same index
        /// skip the lookup.
        /// </summary>
        int my_session = -1;
        int current_index = -1;

        private void comboBox_name_SelectedIndexChanged(object sender, EventArgs e)
        {
	        if( current_index != comboBox_sessionnames.SelectedIndex ) {
		        current_index = comboBox_sessionnames.SelectedIndex;
		        for( int i = 0; i < m_form.P_MAX_SESSIONS; i++ ) {
			        // The first in-use entry whose name equals the combo text wins if names
			        // repeat.
			        if( m_form.connect_ary[i].inuse == true &&
				        m_form.connect_ary[i].name.Length > 0 &&
				        comboBox_sessionnames.Text.CompareTo(m_form.connect_ary[i].name) == 0 ) {

				        my_session = i;
				        update_ip_port();
				        update_parameters();
				        return;
			        }
		        }
	        }
            // Reached when the index is unchanged or no entry matches the text.
            update_parameters();
        }

        private void checkBox_Changed(object sender, EventArgs e)
        {
	        update_parameters();	
        }

        private void textBox_KeyUp(object sender, KeyEventArgs e)
        {
	        update_parameters();
        }

        private void checkBox_use_session_CheckedChanged(object sender, EventArgs e)
        {
	        if( checkBox_use_session.Checked == true ) {
		        textBox_port.Enabled = false;
		        textBox_ip.Enabled = false;
                checkBox_ssh2.Enabled = false;
		        comboBox_sessionnames.Enabled = true;

		        // Resetting current_index forces the lookup to run again, which refills host and
		        // port even if the same entry is still selected.
		        current_index = -1;
		        comboBox_name_SelectedIndexChanged( null, null );
	        } else {
		        textBox_port.Enabled = true;
		        textBox_ip.Enabled = true;
                checkBox_ssh2.Enabled = true;
		        comboBox_sessionnames.Enabled = false;
	        }
	        update_parameters();
        }

        void update_parameters()
        {
	        String parameters = "";

	        // If the session box is checked but no name is shown, the host and port fields are
	        // used instead.
	        if( checkBox_use_session.Checked == true && comboBox_sessionnames.Text.Length > 0 ) {
		        parameters = "/C \"" + comboBox_sessionnames.Text + "\" ";
	        } else {
		        if( textBox_ip.Text.Length > 0 ) {
			        parameters = parameters + "/H \"" + textBox_ip.Text + "\" ";
		        }
		        if( textBox_port.Text.Length > 0 ) {
			        parameters = parameters + "/P \"" + textBox_port.Text + "\" ";
		        }
	        }
	        if( checkBox2_restricted.Checked == true ) {
		        parameters = parameters + "/R ";
	        }
	        if( checkBox_secure.Checked == true ) {
		        parameters = parameters + "/S ";
	        }
	        // Appended whenever checked, even while the checkbox is disabled in session mode.
	        if (checkBox_ssh2.Checked == true) {
		        parameters = parameters + "/SSH2 ";
	        }
	        if( checkBox_menubar.Checked == true ) {
		        parameters = parameters + "/M ";
	        }
	        if( checkBox_toolbar.Checked == true ) {
		        parameters = parameters + "/T ";
	        }
	        if( textBox_window_title.Text.Length > 0 ) {
		        parameters = parameters + "/N \"" + textBox_window_title.Text + "\" ";
	        }
	        textBox_parameter.Text = parameters;
        }

        void update_ip_port()
        {
	        // Host and port are copied only after a session has resolved. Otherwise the typed
	        // values stay.
	        if( my_session >= 0 && m_form.connect_ary[my_session].inuse == true ) {
		        textBox_port.Text = "" + m_form.connect_ary[my_session].port;
		        textBox_ip.Text = m_form.connect_ary[my_session].ip;
	        }

	        if( checkBox_use_session.Checked == true ) {
		        textBox_port.Enabled = false;
		        textBox_ip.Enabled = false;
		        checkBox_ssh2.Enabled = false;
	        } else {
		        textBox_port.Enabled = true;
		        textBox_ip.Enabled = true;
		        checkBox_ssh2.Enabled = true;
	        }
        }

        /// <summary>
        /// A single link object is shared by both save buttons. Each click overwrites every
        /// property before Save.
        /// </summary>
        ShellLink link = new ShellLink();

        private void button_programs_Click(object sender, EventArgs e)
        {
	        string file_name = textBox_title.Text;
	        string startup_path = System.Environment.GetFolderPath(Environment.SpecialFolder.Programs);
	        // The title becomes the file name, so "Mocha Telnet" gives Mocha Telnet.lnk in the
	        // Programs folder.
	        link.ShortCutFile = startup_path + "\\" + file_name + ".lnk";
	        if (System.IO.File.Exists(link.ShortCutFile) == true ) {
		        if( MessageBox.Show(  "Shortcut already exists." +
					        "\n" + link.ShortCutFile +
					        "\nOverwrite the existing shortcut", "Warning",
					        MessageBoxButtons.YesNo, MessageBoxIcon.Question)
					        == DialogResult.No ) {
				        // Declining leaves the existing file untouched, though ShortCutFile
				        // already holds the new path.
				        return;
		        }
	        }
	        link.Target = textBox_path.Text;
	        link.Arguments = textBox_parameter.Text;
	        link.Description = textBox_description.Text;
	        // The shortcut starts in the executable's own folder.
	        link.WorkingDirectory = System.Windows.Forms.Application.StartupPath;
	        link.Save();
	        MessageBox.Show( "Shortcut has been created", "Mocha Telnet",
		        MessageBoxButtons.OK, MessageBoxIcon.Information );

        }

        private void make_shortcut_Click(object sender, EventArgs e)
        {
	        string file_name = textBox_title.Text;
	        // Same steps as the Programs button, but the file goes in the current user's desktop
	        // folder.
	        string startup_path = System.Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
	        link.ShortCutFile = startup_path + "\\" + file_name + ".lnk";

	        if (System.IO.File.Exists(link.ShortCutFile) == true ) {
		        if( MessageBox.Show(  "Shortcut already exists." +
					        "\n" + link.ShortCutFile +
					        "\nOverwrite the existing shortcut", "Warning",
					        MessageBoxButtons.YesNo, MessageBoxIcon.Question)
					        == DialogResult.No ) {
				        return;
		        }
	        }
	        link.Target = textBox_path.Text;
	        link.Arguments = textBox_parameter.Text;
	        link.Description = textBox_description.Text;
	        link.WorkingDirectory = System.Windows.Forms.Application.StartupPath;
	        link.Save();
	        MessageBox.Show( "Shortcut has been created", "Mocha Telnet",
		        MessageBoxButtons.OK, MessageBoxIcon.Information );
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
	        Close();
        }
    }
}
