namespace telnet {
using System.Net.Sockets;

using System.Windows.Forms;
using System.Drawing.Text;


}
