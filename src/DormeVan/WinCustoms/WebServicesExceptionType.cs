using System;
using System.Windows.Forms;
using System.Net;


namespace DormeVan.WinCustoms
{
    public enum WebServicesExceptionType
    {
        WebExceptionFirstUse, WebException, SoapException, Exception, None
    }
}
