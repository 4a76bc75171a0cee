/*
 * Calls the gateway's REST service over HTTP and turns its JSON into the SDBG model classes.
 * CallRestMethod does the transport for every call: it joins the base URL with a path, sends the
 * account number and token as a bearer header, and returns the body as text. Each wrapper method
 * names a path, serializes a request body where it has one, and deserializes the reply with
 * JavaScriptSerializer.
 */
using System;
using System.Text;
using System.Net;
using System.IO;
using System.Web.Script.Serialization;
using QUAVOVEX.Platform.Common.SDBG.Models;

namespace QUAVOVEX.Platform.Common.SDModel
{
    public class SD_APIProxy
    {
        protected string m_ServiceURL;
        protected string m_AccountNumber;
        protected string m_AccessToken;

        public SD_APIProxy(string serviceURL, string accountNumber, string accessToken)
        {
            m_ServiceURL = serviceURL;
            m_AccountNumber = accountNumber;
            m_AccessToken = accessToken;
        }

        /// <summary>
        /// The path is appended with no separator, so m_ServiceURL must end with one. A null or
        /// empty aPostData makes a GET; anything else makes a POST with a JSON body.
        /// </summary>
        public void CallRestMethod(string aController, string aPostData, out string aResponseStr)
        {
            aResponseStr = "";
            string url = m_ServiceURL;
            if (!string.IsNullOrEmpty(aController)) { url += aController; }
            HttpWebRequest lReq = (HttpWebRequest)HttpWebRequest.Create(url);
            lReq.Headers.Add("Authorization", "Bearer " + m_AccountNumber + ":" + m_AccessToken);
            if (string.IsNullOrEmpty(aPostData))
            {
                lReq.Method = "GET";
            }
            else
            {
                lReq.Method = "POST";
            }
            lReq.ContentType = "application/json";
            // Timeout is in milliseconds, so 200000 allows 200 seconds each for GetRequestStream
            // and GetResponse.
            lReq.Timeout = 200000;
            if (!string.IsNullOrEmpty(aPostData))
            {
                var data = Encoding.UTF8.GetBytes(aPostData);

                lReq.ContentType = lReq.ContentType + "; charset=utf-8";
                // ContentLength is the UTF-8 byte count, not the character count: "é" is one
                // character but two bytes.
                lReq.ContentLength = data.Length;

                using (var stream = lReq.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                }
            }

            // GetResponse throws a WebException for error statuses, so the check below only
            // catches other non-200 success codes such as 201 or 204. The response is disposed on
            // every way out, so its connection goes back to the pool.
            using HttpWebResponse lResp = (HttpWebResponse)lReq.GetResponse();
            HttpStatusCode status = lResp.StatusCode;

            if (status != HttpStatusCode.OK)
            {
                throw new Exception("HttpStatus="+status.ToString());
            }

            // The whole body is read into one string, and the caller parses it.
            StreamReader sr = new StreamReader(lResp.GetResponseStream());
            aResponseStr = sr.ReadToEnd();
            sr.Close();
        }

        public string ValidateLogin()
        {
            string lResponseStr;
            // Empty post data makes this a GET, and the raw reply text is returned without
            // parsing.
            CallRestMethod("SDBankGateway/ValidateLogin/", "", out lResponseStr);
            return lResponseStr;
        }

        public SDBGTransactionSearchResult TransactionSearch(SDBGTransactionSearch trxSearch)
        {
            JavaScriptSerializer lSerializer = new JavaScriptSerializer();
            // JavaScriptSerializer rejects JSON longer than its default limit, so the limit is
            // raised to the largest int. This allows long transaction lists in either direction.
            lSerializer.MaxJsonLength = Int32.MaxValue;

            string lPostData = lSerializer.Serialize(trxSearch);
            string lResponseStr;
            CallRestMethod("SDBankGateway/TransactionSearch/", lPostData, out lResponseStr);
            return (SDBGTransactionSearchResult)lSerializer.Deserialize(lResponseStr, typeof(SDBGTransactionSearchResult));
        }

        public SDBGTransactionSearchExtendedResult TransactionSearchExtended(SDBGTransactionSearch trxSearch)
        {
            JavaScriptSerializer lSerializer = new JavaScriptSerializer();
            lSerializer.MaxJsonLength = Int32.MaxValue;

            string lPostData = lSerializer.Serialize(trxSearch);
            string lResponseStr;
            CallRestMethod("SDBankGateway/TransactionSearchExtended/", lPostData, out lResponseStr);
            return (SDBGTransactionSearchExtendedResult)lSerializer.Deserialize(lResponseStr, typeof(SDBGTransactionSearchExtendedResult));
        }

        public SDBGEntitySummary EntityGetSummary(int entityId)
        {
            JavaScriptSerializer lSerializer = new JavaScriptSerializer();
            lSerializer.MaxJsonLength = Int32.MaxValue;

            string lResponseStr;
            // The id goes into the path, and null post data makes this a GET.
            CallRestMethod("SDBankGateway/EntityGetSummary/" + entityId.ToString(), null, out lResponseStr);
            return (SDBGEntitySummary)lSerializer.Deserialize(lResponseStr, typeof(SDBGEntitySummary));
        }

        public SDBGEntitySummary[] GetEntities()
        {
            JavaScriptSerializer lSerializer = new JavaScriptSerializer();
            lSerializer.MaxJsonLength = Int32.MaxValue;

            string lResponseStr;
            CallRestMethod("SDBankGateway/GetEntities/", null, out lResponseStr);
            return (SDBGEntitySummary[])lSerializer.Deserialize(lResponseStr, typeof(SDBGEntitySummary[]));
        }

        public GetModuleStatus_Response GetStatus()
        {
            JavaScriptSerializer lSerializer = new JavaScriptSerializer();
            lSerializer.MaxJsonLength = Int32.MaxValue;

            string lResponseStr;
            // The module code is sent as a query string value on a GET.
            CallRestMethod("app/GetModuleStatus?moduleCode=SDBG", null, out lResponseStr);
            return (GetModuleStatus_Response)lSerializer.Deserialize(lResponseStr, typeof(GetModuleStatus_Response));
        }
    }
}
