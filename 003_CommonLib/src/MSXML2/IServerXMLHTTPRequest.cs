using System;
using System.Runtime.InteropServices;

namespace MSXML2
{
    [ComImport, Guid("2E9196BF-13BA-4DD4-91CA-6C571F281495")]
    public interface IServerXMLHTTPRequest : IXMLHTTPRequest
    {
        [DispId(1)]
        new void open([In, MarshalAs(UnmanagedType.BStr)] string bstrMethod, [In, MarshalAs(UnmanagedType.BStr)] string bstrUrl, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varAsync, [In, Optional, MarshalAs(UnmanagedType.Struct)] object bstrUser, [In, Optional, MarshalAs(UnmanagedType.Struct)] object bstrPassword);
        [DispId(2)]
        new void setRequestHeader([In, MarshalAs(UnmanagedType.BStr)] string bstrHeader, [In, MarshalAs(UnmanagedType.BStr)] string bstrValue);
        [DispId(5)]
        new void send([In, Optional, MarshalAs(UnmanagedType.Struct)] object varBody);
        [DispId(6)]
        new void abort();
        [DispId(10)]
        new string responseText { [return: MarshalAs(UnmanagedType.BStr)][DispId(10)]  get; }
        [DispId(13)]
        new int readyState { [DispId(13)] get; }
    }
}
