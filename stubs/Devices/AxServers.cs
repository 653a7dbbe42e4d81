// Stand-ins for the ActiveX real-time log servers AxFPCLOCK_SVRLib.AxFPCLOCK_Svr (TH clocks) and
// AxRealSvrOcxTcpLib.AxRealSvrOcxTcp (FK terminals), no COM here: FMain only creates, adds and hides them,
// so they are plain controls with no members of their own.
using System.Windows.Forms;

namespace AxFPCLOCK_SVRLib
{
    public class AxFPCLOCK_Svr : Control
    {
    }
}

namespace AxRealSvrOcxTcpLib
{
    public class AxRealSvrOcxTcp : Control
    {
    }
}
