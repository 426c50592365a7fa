using System;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace LT.Library
{
    public class NtpClient
    {
         /// <summary>
         /// Port 13 serves a plain-text daytime reply, which is read as ASCII.
         /// </summary>
         public const string server = "time.nist.gov";
         public const int port = 13;

        /// <summary>
        /// Runs the blocking call on the thread pool; its exceptions surface at the await.
        /// </summary>
        public async Task<DateTime?> GetNISTDateTimeAsync()
         { 
             return await Task.Run(() => GetNISTDateTime());
         }
        public DateTime? GetNISTDateTime()
        {
            bool connected = false;
            using (var tcpclient = new TcpClient())
            {
                Exception exc = null;
                try
                {
                    // Any connection failure is replaced by a generic Exception, and the original
                    // error is not kept.
                    tcpclient.Connect(server, port);
                    connected = true;
                }
                catch
                {
                    //No Connction
                    throw new Exception("ConnectionException: No Good Connection Availbale");
                }

                if (connected)
                {
                    try
                    {
                        var stream = tcpclient.GetStream();
                        if (stream.CanRead)
                        {
                            var myReadBuffer = new byte[tcpclient.ReceiveBufferSize];
                            // Only one Read is made, so the whole reply must arrive in one
                            // segment.
                            int i = stream.Read(myReadBuffer, 0, tcpclient.ReceiveBufferSize);
                            var response = Encoding.ASCII.GetString(myReadBuffer).Substring(0, 50);
                            try
                            { 
                                // Characters 7 to 23 hold the date and time with a two-digit year;
                                // prefixing "20" gives a four-digit year. Parsing uses the current
                                // culture.
                                string dtDateTime = response.Substring(7, 17);
                                DateTime dTReturn = DateTime.Parse("20" + dtDateTime);
                                return dTReturn;
                            }
                            catch (Exception ex)
                            {
                                exc = ex;
                            }

                        }
                        else
                        {
                            tcpclient.Close();
                            stream.Close();
                            throw new Exception("GenearlException: You cannot read data from this stream.");
                        }
                        tcpclient.Close();
                        // A parse failure is rethrown only after the client is closed.
                        if (exc != null) throw exc;
                    }
                    catch (ArgumentNullException ex)
                    {
                        throw ex;
                    }
                    catch (SocketException ex)
                    {
                        throw ex;
                    }
                }
               return null;
            }
        }
    }
}
