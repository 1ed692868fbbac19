// Stand-in for PAX POSLink, the .NET library that drives a PAX card terminal (SALE, RETURN,
// VOID, ADJUST on a credit tender), and for the terminal behind it.
// The terminal is modelled in-process, one per address (DestIP:DestPort for TCP, the serial port
// for UART). Its approved transactions are kept in a small file (quaterio-pax-<address>.txt) in the
// folder QUATERIO_PAX_DIR names, or the system temp folder when it is unset, so a void or tip adjust
// later finds the sale it refers to. test.sh gives each run a folder of its own, as it gives it a new
// database: a run's references and batches are then its own.
// The card presented at the terminal is read from the environment variable QUATERIO_PAX_CARD
// ("<card number>" or "<card number>|<name on card>"); with no card a SALE or RETURN waits for one
// until CommSetting.TimeOut (ms) and then reports ProcessTransResultCode.TimeOut.
// A BATCHCLOSE (BatchRequest) settles the open batch: it reports the count and the amount (sales plus
// tips, less returns) of the approved, not voided transactions since the last batch close, gives
// the batch its number and closes those transactions: a later void or adjust of them is refused.
// Result codes: 000000 approved; 100023 reference not found (void/adjust of a reference this
// terminal never approved, or one already settled); 100011 already voided; 100002 aborted
// (CancelTrans); 100003 invalid amount; 100004 unsupported tender or transaction type.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace POSLink
{
    public class CommSetting
    {
        public string CommType { get; set; }
        public string DestIP { get; set; }
        public string DestPort { get; set; }
        public string TimeOut { get; set; }
        public string SerialPort { get; set; }
        public string BaudRate { get; set; }
    }

    public class PaymentRequest
    {
        static readonly string[] Tenders = { "", "CREDIT", "DEBIT" };
        static readonly string[] Trans = { "", "SALE", "RETURN", "VOID", "ADJUST" };

        public int TenderType { get; set; }
        public int TransType { get; set; }
        public string Amount { get; set; }
        public string ECRRefNum { get; set; }
        public string OrigRefNum { get; set; }
        public string InvNum { get; set; }
        public string UserID { get; set; }
        public string PassWord { get; set; }
        public string ClerkID { get; set; }
        public string ServerID { get; set; }
        public string PONum { get; set; }
        public string Street { get; set; }
        public string Zip { get; set; }
        public string CssPath { get; set; }
        public string ExtData { get; set; }
        public string AuthCode { get; set; }
        public string SigSavePath { get; set; }

        public int ParseTenderType(string name) => Array.IndexOf(Tenders, (name ?? "").ToUpperInvariant());
        public int ParseTransType(string name) => Array.IndexOf(Trans, (name ?? "").ToUpperInvariant());
        internal static string TenderName(int t) => t > 0 && t < Tenders.Length ? Tenders[t] : null;
        internal static string TransName(int t) => t > 0 && t < Trans.Length ? Trans[t] : null;
    }

    public class PaymentResponse
    {
        public string ResultCode { get; set; }
        public string ResultTxt { get; set; }
        public string Message { get; set; }
        public string RefNum { get; set; }
        public string AuthCode { get; set; }
        public string ApprovedAmount { get; set; }
        public string RequestedAmount { get; set; }
        public string RemainingBalance { get; set; }
        public string ExtraBalance { get; set; }
        public string BogusAccountNum { get; set; }
        public string CardType { get; set; }
        public string HostCode { get; set; }
        public string HostResponse { get; set; }
        public string AvsResponse { get; set; }
        public string CvResponse { get; set; }
        public string RawResponse { get; set; }
        public string Timestamp { get; set; }
        public string SigFileName { get; set; }
        public string ExtData { get; set; }
    }

    public class BatchRequest
    {
        static readonly string[] Trans = { "", "BATCHCLOSE" };
        static readonly string[] Edc = { "ALL", "CREDIT" };

        public int TransType { get; set; }
        public int EDCType { get; set; }
        public string Timestamp { get; set; }
        public string ExtData { get; set; }

        public int ParseTransType(string name) => Array.IndexOf(Trans, (name ?? "").ToUpperInvariant());
        public int ParseEDCType(string name) => Array.IndexOf(Edc, (name ?? "").ToUpperInvariant());
        internal static bool IsClose(int t) => t == 1;
    }

    public class BatchResponse
    {
        public string ResultCode { get; set; }
        public string ResultTxt { get; set; }
        public string CreditCount { get; set; }
        public string CreditAmount { get; set; }
        public string DebitCount { get; set; }
        public string DebitAmount { get; set; }
        public string Timestamp { get; set; }
        public string TID { get; set; }
        public string MID { get; set; }
        public string HostTraceNum { get; set; }
        public string BatchNum { get; set; }
        public string AuthCode { get; set; }
        public string HostCode { get; set; }
        public string HostResponse { get; set; }
        public string Message { get; set; }
        public string ExtData { get; set; }
    }

    public enum ProcessTransResultCode
    {
        OK = 0,
        TimeOut = 1,
        TIMEOUT = TimeOut,
        Timeout = TimeOut,
        Failed = 2,
    }

    public class ProcessTransResult
    {
        public ProcessTransResultCode Code { get; set; }
        public string Msg { get; set; }
    }

    public class PosLink
    {
        volatile bool cancel;

        public CommSetting CommSetting { get; set; }
        public PaymentRequest PaymentRequest { get; set; }
        public PaymentResponse PaymentResponse { get; private set; }
        public BatchRequest BatchRequest { get; set; }
        public BatchResponse BatchResponse { get; private set; }

        // The terminal reports no intermediate statuses; the wait keeps the callers' polling loops
        // from spinning.
        public int GetReportedStatus()
        {
            Thread.Sleep(100);
            return -1;
        }

        public void CancelTrans() => cancel = true;

        public ProcessTransResult ProcessTrans()
        {
            cancel = false;
            PaymentResponse = null;
            BatchResponse = null;
            var cs = CommSetting;
            var rq = PaymentRequest;
            if (cs == null || rq == null && BatchRequest == null)
                return new ProcessTransResult { Code = ProcessTransResultCode.Failed, Msg = "CommSetting and PaymentRequest must be set" };
            string address = string.Equals(cs.CommType, "UART", StringComparison.OrdinalIgnoreCase)
                ? cs.SerialPort : (cs.DestIP ?? "") + ":" + (cs.DestPort ?? "");
            if (string.IsNullOrWhiteSpace(address.Trim(':')))
                return new ProcessTransResult { Code = ProcessTransResultCode.Failed, Msg = "No terminal address" };
            if (rq == null)
            {
                if (!BatchRequest.IsClose(BatchRequest.TransType))
                    BatchResponse = new BatchResponse { ResultCode = "100004", ResultTxt = "UNSUPPORTED TRANS", Message = "UNSUPPORTED TRANS" };
                else
                    BatchResponse = new Terminal(address).Close();
                return new ProcessTransResult { Code = ProcessTransResultCode.OK, Msg = BatchResponse.ResultTxt };
            }
            int timeout;
            if (!int.TryParse(cs.TimeOut, out timeout) || timeout <= 0) timeout = 60000;

            string trans = PaymentRequest.TransName(rq.TransType);
            if (PaymentRequest.TenderName(rq.TenderType) == null || trans == null)
                return Done(Refuse(rq, "100004", "UNSUPPORTED TRANS"));

            long cents = 0;
            bool needsAmount = trans != "VOID";
            if (needsAmount && !ParseCents(rq.Amount, out cents, trans == "ADJUST"))
                return Done(Refuse(rq, "100003", "INVALID AMOUNT"));

            string card = null;
            if (trans == "SALE" || trans == "RETURN")
            {
                var waited = System.Diagnostics.Stopwatch.StartNew();
                while ((card = Environment.GetEnvironmentVariable("QUATERIO_PAX_CARD")) == null || card.Trim() == "")
                {
                    if (cancel) return Done(Refuse(rq, "100002", "ABORTED"));
                    if (waited.ElapsedMilliseconds >= timeout)
                        return new ProcessTransResult { Code = ProcessTransResultCode.TimeOut, Msg = "No card presented" };
                    Thread.Sleep(100);
                }
            }
            if (cancel) return Done(Refuse(rq, "100002", "ABORTED"));

            var terminal = new Terminal(address);
            return Done(terminal.Run(trans, rq, cents, card));
        }

        ProcessTransResult Done(PaymentResponse r)
        {
            PaymentResponse = r;
            return new ProcessTransResult { Code = ProcessTransResultCode.OK, Msg = r.ResultTxt };
        }

        static bool ParseCents(string s, out long cents, bool zeroAllowed)
        {
            cents = 0;
            decimal d;
            if (!decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out d)) return false;
            cents = (long)Math.Round(d, MidpointRounding.AwayFromZero);
            return zeroAllowed ? cents >= 0 : cents > 0;
        }

        internal static PaymentResponse Refuse(PaymentRequest rq, string code, string text)
        {
            var r = new PaymentResponse
            {
                ResultCode = code, ResultTxt = text, Message = text, RequestedAmount = rq.Amount ?? "",
                ApprovedAmount = "0", RefNum = "", AuthCode = "", BogusAccountNum = "", CardType = "",
                HostCode = "", HostResponse = "", AvsResponse = "", CvResponse = "", RemainingBalance = "",
                ExtraBalance = "", SigFileName = "", ExtData = "", Timestamp = DateTime.Now.ToString("yyyyMMddHHmmss"),
            };
            r.RawResponse = Terminal.Raw(r);
            return r;
        }
    }

    // One terminal: its approved transactions, one line each in the state file:
    // ref|type|amountCents|tipCents|auth|last4|cardType|name|status(A=approved, V=voided)|timestamp[|batch]
    // (batch: the number of the batch close that settled it), and one line per batch close:
    // B|batch|timestamp|count|amountCents.
    class Terminal
    {
        readonly string file;

        public Terminal(string address)
        {
            var safe = new string(address.Select(c => char.IsLetterOrDigit(c) ? c : '_').ToArray());
            string dir = Environment.GetEnvironmentVariable("QUATERIO_PAX_DIR");
            file = Path.Combine(string.IsNullOrEmpty(dir) ? Path.GetTempPath() : dir, "quaterio-pax-" + safe + ".txt");
        }

        static List<string[]> Read(FileStream fs)
        {
            var lines = new List<string[]>();
            var reader = new StreamReader(fs, Encoding.UTF8);
            string line;
            while ((line = reader.ReadLine()) != null)
                if (line.Trim() != "") lines.Add(line.Split('|'));
            return lines;
        }

        static void Write(FileStream fs, List<string[]> lines)
        {
            fs.SetLength(0);
            var w = new StreamWriter(fs, new UTF8Encoding(false));
            foreach (var x in lines) w.WriteLine(string.Join("|", x));
            w.Flush();
        }

        public PaymentResponse Run(string trans, PaymentRequest rq, long cents, string card)
        {
            using (var fs = OpenLocked())
            {
                var lines = Read(fs);
                var rows = lines.Where(x => x[0] != "B").ToList();

                string now = DateTime.Now.ToString("yyyyMMddHHmmss");
                string[] row;
                string requested = cents.ToString();
                if (trans == "SALE" || trans == "RETURN")
                {
                    var parts = card.Split(new[] { '|' }, 2);
                    string pan = new string(parts[0].Where(char.IsDigit).ToArray());
                    if (pan.Length < 12) return PosLink.Refuse(rq, "100005", "INVALID CARD");
                    string nextRef = ((rows.Count == 0 ? 0 : rows.Max(x => long.Parse(x[0]))) + 1).ToString();
                    row = new[] { nextRef, trans, cents.ToString(), "0", MakeAuth(nextRef, cents), pan.Substring(pan.Length - 4),
                        CardType(pan), parts.Length > 1 ? parts[1].Trim() : "", "A", now };
                    lines.Add(row);
                }
                else
                {
                    row = rows.FirstOrDefault(x => x[0] == (rq.OrigRefNum ?? "").Trim());
                    if (row == null || row.Length > 10 || row[1] != "SALE" && trans == "ADJUST")
                        return PosLink.Refuse(rq, "100023", "NOT FOUND");
                    if (row[8] == "V") return PosLink.Refuse(rq, "100011", "ALREADY VOIDED");
                    if (trans == "VOID") { row[8] = "V"; requested = row[2]; cents = long.Parse(row[2]); }
                    else row[3] = cents.ToString();
                }
                Write(fs, lines);

                var r = new PaymentResponse
                {
                    ResultCode = "000000", ResultTxt = "OK", Message = "APPROVED", RefNum = row[0], AuthCode = row[4],
                    RequestedAmount = requested, ApprovedAmount = cents.ToString(), RemainingBalance = "", ExtraBalance = "",
                    BogusAccountNum = row[5], CardType = row[6], HostCode = row[0].PadLeft(6, '0') + row[4],
                    HostResponse = "APPROVAL " + row[4], AvsResponse = "", CvResponse = "", Timestamp = now, SigFileName = "",
                    ExtData = "<PLEntryMode>1</PLEntryMode><PLNameOnCard>" + row[7] + "</PLNameOnCard>",
                };
                r.RawResponse = Raw(r);
                return r;
            }
        }

        // Settles the open batch: the approved, not voided transactions no batch close has taken yet.
        public BatchResponse Close()
        {
            using (var fs = OpenLocked())
            {
                var lines = Read(fs);
                var open = lines.Where(x => x[0] != "B" && x.Length == 10).ToList();
                var settled = open.Where(x => x[8] == "A").ToList();
                long amount = settled.Sum(x => (long.Parse(x[2]) + long.Parse(x[3])) * (x[1] == "RETURN" ? -1 : 1));
                string batch = (lines.Where(x => x[0] == "B").Select(x => long.Parse(x[1])).DefaultIfEmpty(0).Max() + 1).ToString();
                string now = DateTime.Now.ToString("yyyyMMddHHmmss");
                foreach (var x in open) lines[lines.IndexOf(x)] = x.Concat(new[] { batch }).ToArray();
                lines.Add(new[] { "B", batch, now, settled.Count.ToString(), amount.ToString() });
                Write(fs, lines);
                return new BatchResponse
                {
                    ResultCode = "000000", ResultTxt = "OK", Message = "BATCH CLOSED", CreditCount = settled.Count.ToString(),
                    CreditAmount = amount.ToString(), DebitCount = "0", DebitAmount = "0", Timestamp = now, TID = "", MID = "",
                    HostTraceNum = batch, BatchNum = batch, AuthCode = "", HostCode = batch.PadLeft(6, '0'), HostResponse = "BATCH " + batch, ExtData = "",
                };
            }
        }

        FileStream OpenLocked()
        {
            for (int i = 0; ; i++)
            {
                try { return new FileStream(file, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None); }
                catch (IOException) when (i < 100) { Thread.Sleep(50); }
            }
        }

        static string MakeAuth(string refNum, long cents)
        {
            var rnd = new Random(Guid.NewGuid().GetHashCode() ^ refNum.GetHashCode() ^ cents.GetHashCode());
            return rnd.Next(0, 1000000).ToString("D6");
        }

        static string CardType(string pan)
        {
            if (pan.StartsWith("4")) return "VISA";
            if (pan.StartsWith("34") || pan.StartsWith("37")) return "AMEX";
            if (pan[0] == '5' || pan.StartsWith("2")) return "MASTERCARD";
            if (pan.StartsWith("6")) return "DISCOVER";
            return "OTHER";
        }

        internal static string Raw(PaymentResponse r) =>
            string.Join("\x1c", r.ResultCode, r.ResultTxt, r.RefNum, r.AuthCode, r.RequestedAmount, r.ApprovedAmount,
                r.BogusAccountNum, r.CardType, r.Timestamp, r.ExtData);
    }
}
