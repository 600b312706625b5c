/*
 * Declares a five-value enum naming kinds of web service exceptions.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.Web.Services.Protocols;

namespace DormeVan.WinCustoms
{
    public enum WebServicesExceptionType
    {
        /// <summary>
        /// Implicit values run 0 to 4 in declaration order, so reordering renumbers them.
        /// </summary>
        WebExceptionFirstUse, WebException, SoapException, Exception, None
    }
}
