using System.Windows.Forms;
using System.Resources;
using System.Diagnostics;
