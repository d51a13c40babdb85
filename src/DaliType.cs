using System.Windows.Forms;
using System.Net.Sockets;

namespace DaliSystem
{
}
