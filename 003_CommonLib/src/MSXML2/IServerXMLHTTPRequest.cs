/*
 * Exposes a COM HTTP request interface to managed code so a COM object can be cast to it by IID
 * and called early-bound. Each member is redeclared with new and carries its dispatch ID and
 * marshalling, with strings as BSTR and loosely typed values as VARIANT.
 */
using System;
using System.Runtime.InteropServices;

namespace MSXML2
{
    [ComImport, Guid("2E9196BF-13BA-4DD4-91CA-6C571F281495")]
    public interface IServerXMLHTTPRequest : IXMLHTTPRequest
    {
        /// <summary>
        /// The last three parameters are optional VARIANTs, so C# callers may leave them out.
        /// </summary>
        [DispId(1)]
        new void open([In, MarshalAs(UnmanagedType.BStr)] string bstrMethod, [In, MarshalAs(UnmanagedType.BStr)] string bstrUrl, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varAsync, [In, Optional, MarshalAs(UnmanagedType.Struct)] object bstrUser, [In, Optional, MarshalAs(UnmanagedType.Struct)] object bstrPassword);
        [DispId(2)]
        new void setRequestHeader([In, MarshalAs(UnmanagedType.BStr)] string bstrHeader, [In, MarshalAs(UnmanagedType.BStr)] string bstrValue);
        // 基接口的成员须全部按原顺序重新声明，各方法才落在 vtable 的正确位置
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string getResponseHeader([In, MarshalAs(UnmanagedType.BStr)] string bstrHeader);
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string getAllResponseHeaders();
        [DispId(5)]
        new void send([In, Optional, MarshalAs(UnmanagedType.Struct)] object varBody);
        [DispId(6)]
        new void abort();
        [DispId(7)]
        new int status { [DispId(7)] get; }
        [DispId(8)]
        new string statusText { [return: MarshalAs(UnmanagedType.BStr)][DispId(8)] get; }
        /// <summary>
        /// Marshalled as IDispatch, so the response document comes back as a late-bound object.
        /// </summary>
        [DispId(9)]
        new object responseXML { [return: MarshalAs(UnmanagedType.IDispatch)][DispId(9)] get; }
        [DispId(10)]
        new string responseText { [return: MarshalAs(UnmanagedType.BStr)][DispId(10)]  get; }
        /// <summary>
        /// Struct marks a VARIANT, so the managed type of the result follows whatever the COM side
        /// stored in it.
        /// </summary>
        [DispId(11)]
        new object responseBody { [return: MarshalAs(UnmanagedType.Struct)][DispId(11)] get; }
        [DispId(12)]
        new object responseStream { [return: MarshalAs(UnmanagedType.Struct)][DispId(12)] get; }
        [DispId(13)]
        new int readyState { [DispId(13)] get; }
        /// <summary>
        /// Set-only, and the value must be an object that COM can reach through IDispatch.
        /// </summary>
        [DispId(14)]
        new object onreadystatechange { [param: In, MarshalAs(UnmanagedType.IDispatch)][DispId(14)] set; }
    }
}
