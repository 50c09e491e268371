/*
 * Runs a small HTTP server on the URL typed into the dialog, logs the bodies that clients post to
 * it, and answers each request with a JSON result. The Start/Stop button builds and starts an
 * HttpListener, then Start queues a thread-pool loop that waits in GetContext, routes by URL path,
 * reads the body through GetRequestPostData and writes a UTF-8 reply. The UI thread and that loop
 * share the listener and the isStart flag; Stop clears the flag and stops the listener so the
 * waiting loop can end. WriteDebugMsg moves log lines from the worker onto the UI thread.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.IO;
using System.Threading;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using DrataVel.Reader.Demo.Entity;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Entity;
using DrataVel.Reader.Api.Utils;
using DrataVel.Reader.Api.ExceptionEx;

namespace DrataVel.Reader.Demo.Frms
{
    public partial class FrmHttpReportListener : FrmBaseDialog
    {
        /// <summary>
        /// Created anew on each Start click, read by the worker loop and stopped by Stop.
        /// </summary>
        private HttpListener listener;

        /// <summary>
        /// Loop condition for the worker; also makes a second Start call return without queuing
        /// another worker.
        /// </summary>
        private bool isStart;

        /// <summary>
        /// Lines appended since the log was last cleared; only changed on the UI thread.
        /// </summary>
        private  int msgcount;

        public FrmHttpReportListener()
        {
            InitializeSupportedLanguage();
            InitializeComponent();
        }

        private void FrmHttpReportListener_Shown(object sender, EventArgs e)
        {
            try
            {
                SetDefaultButtonColor();
            }
            catch
            { }
        }

        private void lbtnPort_Click(object sender, EventArgs e)
        {
            try
            {
                // The button's Tag holds the listening state: "Idle" (the designer default) means
                // stopped, "Busy" means listening, and each click flips it.
                if (buttonXSet.Tag.ToString().Equals("Idle"))
                {
                    listener = new HttpListener();
                    listener.Prefixes.Clear();
                    listener.Prefixes.Add(this.textBoxXUrl.Text.Trim());
                    // The button state changes only after Start and Start() succeed, so an
                    // exception leaves Tag at "Idle" and the next click tries again.
                    listener.Start();

                    Start();
                    buttonXSet.Tag = "Busy";
                    buttonXSet.Text = "Stop";
                    buttonXSet.TextColor = Color.Red;
                }
                else
                {
                    Stop();

                    buttonXSet.Tag = "Idle";
                    buttonXSet.Text = "Start";
                    buttonXSet.TextColor = Color.Green;
                }
            }
            catch (Exception ex)
            {
                WriteDebugMsg("fail");
            }
        }

        private void FrmHttpReportListener_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopping here lets the worker leave its wait in GetContext once the dialog closes.
            Stop();
        }

        private void btnClearMsg_Click(object sender, EventArgs e)
        {
            try
            {
                // Resetting the counter together with the text keeps the 10000-line limit counting
                // from an empty box.
                msgcount = 0;
                textBoxDebug.Text = "";
            }
            catch (Exception ex)
            { }
        }

        private void SetDefaultButtonColor()
        {
            try
            {
                buttonXSet.TextColor = Color.Green;
            }
            catch (Exception ex)
            { }
        }

        private void Start()
        {
            if (isStart == true)
                return;

            isStart = true;
            // The worker runs off the UI thread, so every log line from it goes through
            // WriteDebugMsg.
            ThreadPool.QueueUserWorkItem(WorkThead);
        }

        private void WorkThead(object o)
        {
            WriteDebugMsg("--->start listener");
            while (isStart)
            {
                try
                {
                    // Blocks until a request arrives; once Stop has run this throws, the empty
                    // catch swallows it and the loop sees isStart false and exits.
                    HttpListenerContext clientContext = listener.GetContext();
                    HttpListenerRequest request = clientContext.Request;
                    HttpListenerResponse response = clientContext.Response;
                    System.Console.WriteLine(request.Url.LocalPath);

                    StringBuilder jsonstr;
                    // Routing uses only the path, so any query string is ignored; every branch
                    // except "/" reads the request body.
                    switch (request.Url.LocalPath)
                    {
                        case "/":
                            {
                                jsonstr = new StringBuilder("HTTP report listener is running");
                                break;
                            }

                        case "/api/alarm/resultData":
                            {
                                // The reply fields are set only when the body has non-blank text;
                                // otherwise the freshly constructed object is serialized
                                // unchanged.
                                HttpDwResult data = new HttpDwResult();
                                string result = GetRequestPostData(request);

                                if (!string.IsNullOrWhiteSpace(result))
                                {
                                    data.alarmType = 2;
                                    data.alarmTime = 2000;
                                    WriteDebugMsg(Environment.NewLine + result);
                                }
                                jsonstr = new StringBuilder(JsonConvert.SerializeObject(data));
                                break;
                            }

                        case "/api/subscription/resultData":
                            {
                                // A non-blank body gets resultCode 0 and "OK"; an empty one gets
                                // the object's default values.
                                HttpReportResult data = new HttpReportResult();
                                string result = GetRequestPostData(request);

                                if (!string.IsNullOrWhiteSpace(result))
                                {
                                    data.resultCode = 0;
                                    data.resultMsg = "OK";
                                    WriteDebugMsg(Environment.NewLine + result);
                                }
                                jsonstr = new StringBuilder(JsonConvert.SerializeObject(data));
                                break;
                            }

                        case "/api/subscription/wonderData":
                            {
                                //wonder流程
                                HttpReportResult data = new HttpReportResult();
                                string result = GetRequestPostData(request);

                                if (!string.IsNullOrWhiteSpace(result))
                                {
                                    data.resultCode = 0;
                                    data.resultMsg = "OK";
                                    WriteDebugMsg("--->Wonder" + Environment.NewLine + result);
                                }
                                jsonstr = new StringBuilder(JsonConvert.SerializeObject(data));
                                break;
                            }

                        case "/api/blacklist/resultBlackList":
                            {
                                //黑名单流程
                                HttpReportResult data = new HttpReportResult();
                                string result = GetRequestPostData(request);

                                if (!string.IsNullOrWhiteSpace(result))
                                {
                                    data.resultCode = 0;
                                    data.resultMsg = "OK";
                                    WriteDebugMsg("--->Blacklist" + Environment.NewLine + result);
                                }

                                jsonstr = new StringBuilder(JsonConvert.SerializeObject(data));
                                break;
                            }
                        default:
                            {
                                // Unknown paths are answered like the subscription path, logged
                                // without a label.
                                HttpReportResult data = new HttpReportResult();
                                string result = GetRequestPostData(request);

                                if (!string.IsNullOrWhiteSpace(result))
                                {
                                    data.resultCode = 0;
                                    data.resultMsg = "OK";
                                    WriteDebugMsg(Environment.NewLine + result);
                                }

                                jsonstr = new StringBuilder(JsonConvert.SerializeObject(data));
                                break;
                            }
                    }

                    string data1 = jsonstr.ToString();
                    // The length is the UTF-8 byte count, not the character count: a reply
                    // containing "é" has one character but two bytes for it.
                    byte[] buffData = System.Text.Encoding.UTF8.GetBytes(data1);
                    // ContentLength64 must be set before anything is written to OutputStream.
                    response.ContentLength64 = buffData.Length;
                    Stream respOutput = response.OutputStream;
                    respOutput.Write(buffData, 0, buffData.Length);
                    clientContext.Response.Close();
                }
                catch (Exception ex)
                { }
            }

            // Logged once the loop ends after Stop cleared isStart.
            WriteDebugMsg("--->stop listener");
        }

        public void WriteDebugMsg(string msg)  /* 代理方法，显示信息*/
        {
            if (this.textBoxDebug.InvokeRequired)
            {
                // BeginInvoke posts this same call to the UI thread and returns without waiting,
                // so the worker is never held up by the form.
                this.textBoxDebug.BeginInvoke(new WriteDebug(WriteDebugMsg), msg);
            }
            else
            {
                // After 10000 appends the next message clears the box and resets the count, then
                // is appended, leaving the count at 1.
                if (msgcount >= 10000)
                {
                    msgcount = 0;
                    this.textBoxDebug.Clear();
                }

                textBoxDebug.AppendText(DateTimeUtils.Now + ":" + msg + Environment.NewLine);
                msgcount++;
            }
        }

        private void Stop()
        {
            try
            {
                // The flag is cleared before the listener stops so that the exception GetContext
                // raises is followed by a loop check that exits.
                isStart = false;
                listener.Stop();
            }
            catch (Exception ex)
            {
            }
        }

        public String GetRequestPostData(HttpListenerRequest request)
        {
            // Bodiless requests such as plain GETs yield null, which callers treat as blank
            // through IsNullOrWhiteSpace.
            if (!request.HasEntityBody)
            {
                return null;
            }
            using (System.IO.Stream body = request.InputStream) // here we have data
            {
                // The body is decoded with the encoding the request declares, and disposing the
                // reader and stream closes the request input.
                using (System.IO.StreamReader reader = new System.IO.StreamReader(body, request.ContentEncoding))
                {
                    string result = reader.ReadToEnd();
                    return result;
                }
            }

        }
    }
}
