using System.Windows.Forms;
using ScriptaUtil;
using zorgmail;



namespace IxnoLia
{
}
