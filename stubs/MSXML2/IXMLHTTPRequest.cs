// 替身：Windows 的 COM 库 MSXML2 中 IXMLHTTPRequest 接口（此机无 COM），仅供 CommonLib 的 MSXML2/IServerXMLHTTPRequest.cs 继承编译；成员由派生接口以 new 重新声明。
using System.Runtime.InteropServices;

namespace MSXML2
{
    [ComImport, Guid("ED8C108D-4349-11D2-91A4-00C04F7969E8")]
    public interface IXMLHTTPRequest
    {
    }
}
