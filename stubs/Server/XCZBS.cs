// Stand-in for the plant's application server (and its Oracle database): quality certificates (质保书) of the XC line,
// their cell rows (SHEETNAME, SHEETCOLROW, VAL) made from the shipment and the template's cell map, and the shipments.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace Core.TelreNex.Server.ZLGL.XC
{
    public class XCZBS : ServerBase
    {
        public XCZBS() { }
        internal XCZBS(string path) : base(path) { }

        /// <summary>Certificates A joined with their shipments B; bz is the select expression of BZ.</summary>
        internal static string ZbsSelect(string bz, string more)
        {
            return "select A.ZBS_BH, A.DESCRIPTION, A.TEMPLATENO, SENDID, A.RECORDER, A.RECORDTIME, A.MEMO, A.MEMOINXLSCOL, " + bz + " BZ, " +
                "A.ISADDITION, A.INSTEADSTEELNAME, A.INSTEADSTANDARDDOC, A.ISMATCHPHY, A.TTYPE, A.BALANCEFLAG, codes2names(B.STAND_ID) STANDARDDOC, " +
                "(select group_concat(distinct L.STEELNAME) from zl_sendlist L where L.SENDID = A.SENDID) STEELNAMECOLL, " +
                "B.PACTID, B.SUBSCRIBER, B.CONSIGNEE, B.CARNO" + more + " from zl_zbs A join zl_send B using (SENDID) ";
        }

        /// <summary>Templates for a standard / steel / cut state (an empty argument filters nothing).</summary>
        public DataSet getZBSTempletInfo(string standard, string steel, string cutState)
        {
            return Set("select TBH, DESCRIPTION, DSOURCE, HASCE, ISVALID from zl_zbs_template T where @p0 || @p1 || @p2 = '' or exists (select 1 " +
                "from zl_template_use U where U.TBH = T.TBH and @p0 in ('', U.STANDARD) and @p1 in ('', U.STEELNAME) and @p2 in ('', U.CUTSTATE)) " +
                "order by ISVALID desc, TBH", S(standard), S(steel), S(cutState));
        }

        /// <summary>ultraGrid1's certificates; the condition ("where ...") is the client's.</summary>
        public DataSet getZBSRec(string condition)
        {
            return Set("select * from (" + ZbsSelect("case A.BZ when '0' then '未确认' when '1' then '已确认' when '2' then '已发送' else A.BZ end", "")
                + condition + ") order by ZBS_BH");
        }

        /// <summary>The contract remarks (remark, notes) of a shipment from the table the client names.</summary>
        public DataSet GetPactRemark(string sendId, string table)
        {
            if (!Regex.IsMatch(S(table), @"^\w+$")) throw new ApplicationException("表名不正确：" + table);
            return Set("select REMARK, NOTES from " + table + " where SENDID = @p0 and (REMARK is not null or NOTES is not null)", sendId);
        }

        public string addZBS(string sPL, string sendId, string templateNo, string description, string memo, string memoInXls,
            bool mergeBatch, bool splitHeat, bool splitWidth, bool splitLength,
            bool isAddition, string insteadSteelName, string insteadStandardDoc, string isMatchPhy)
        {
            return Tx(() =>
            {
                string pre = sPL + DateTime.Now.ToString("yyMMdd");
                long n = Convert.ToInt64(Scalar("select ifnull(max(cast(substr(ZBS_BH, @p1 + 1) as integer)), 0) from zl_zbs " +
                    "where substr(ZBS_BH, 1, @p1) = @p0 and length(ZBS_BH) = @p1 + 3", pre, pre.Length)) + 1;
                string bh = pre + n.ToString("000");
                string g = string.Concat(new[] { mergeBatch, splitHeat, splitWidth, splitLength }.Select(b => b ? "1" : "0"));
                Exec("insert into zl_zbs(ZBS_BH, SENDID, DESCRIPTION, TEMPLATENO, RECORDTIME, MEMO, MEMOINXLSCOL, BZ, ISADDITION, INSTEADSTEELNAME, " +
                    "INSTEADSTANDARDDOC, ISMATCHPHY, TTYPE, BALANCEFLAG, GROUPING) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, '0', @p7, @p8, @p9, @p10, '0', '0', @p11)",
                    bh, sendId, description, templateNo, Now, memo, memoInXls, isAddition ? "1" : "0", insteadSteelName, insteadStandardDoc, S(isMatchPhy), g);
                MakeCells(bh);
                return bh;
            });
        }

        /// <summary>Voids a certificate (BZ 3).</summary>
        public int delZBS(string zbsBh)
        {
            return Exec("update zl_zbs set BZ = '3' where ZBS_BH = @p0", zbsBh);
        }

        /// <summary>Confirms a certificate (BZ 1) with the given fields and makes its cell rows again.</summary>
        public int reBuldZBS(string zbsBh, string sendId, string description, string templateNo, string memo, string memoInXls,
            bool isAddition, string insteadSteelName, string insteadStandardDoc, string isMatchPhy, string ttype)
        {
            return Tx(() =>
            {
                int n = Exec("update zl_zbs set SENDID = @p1, DESCRIPTION = @p2, TEMPLATENO = @p3, MEMO = @p4, MEMOINXLSCOL = @p5, ISADDITION = @p6, " +
                    "INSTEADSTEELNAME = @p7, INSTEADSTANDARDDOC = @p8, ISMATCHPHY = @p9, TTYPE = @p10, RECORDTIME = @p11, BZ = '1' where ZBS_BH = @p0 and BZ in ('0', '1')",
                    zbsBh, sendId, description, templateNo, memo, memoInXls, isAddition ? "1" : "0", insteadSteelName, insteadStandardDoc, isMatchPhy, ttype, Now);
                if (n > 0) MakeCells(zbsBh);
                return n;
            });
        }

        /// <summary>The certificate's cell rows ordered by sheet number.</summary>
        public DataSet getZBS_DetailRec(string id)
        {
            return Set("select SHEETNAME, SHEETCOLROW, VAL from zl_zbs_detail where ZBS_BH = @p0 order by cast(SHEETNAME as integer), rowid", id);
        }

        /// <summary>Replaces the certificate's cell rows by those read back from the edited workbook.</summary>
        public int edtZBS_Detail(string id, ArrayList sheets, ArrayList cells, ArrayList values)
        {
            return Tx(() =>
            {
                Exec("delete from zl_zbs_detail where ZBS_BH = @p0", id);
                for (int i = 0; i < sheets.Count; i++)
                    Exec("insert into zl_zbs_detail(ZBS_BH, SHEETNAME, SHEETCOLROW, VAL) values (@p0, @p1, @p2, @p3)", id, S(sheets[i]), S(cells[i]), S(values[i]));
                return 1;
            });
        }

        /// <summary>Keeps the sent workbook and its web page, BZ 2.</summary>
        public int auditZBS(string id, string sendId, byte[] xls, byte[] htm)
        {
            return Exec("update zl_zbs set XLSFILE = @p2, HTMFILE = @p3, BZ = '2' where ZBS_BH = @p0 and SENDID = @p1", id, sendId, xls, htm);
        }

        /// <summary>Shipments (table SEND) and their lines (SENDLIST) related as "Band 1"; an empty argument filters nothing.</summary>
        public DataSet getSendRec(string sendTimeBegin, string sendTimeEnd, string sendId, string pactId)
        {
            const string w = " from zl_send B where (@p0 = '' or SENDTIME >= @p0) and (@p1 = '' or SENDTIME <= @p1) " +
                "and (@p2 = '' or SENDID like '%' || @p2 || '%') and (@p3 = '' or PACTID like '%' || @p3 || '%')";
            object[] p = { S(sendTimeBegin), S(sendTimeEnd), S(sendId), S(pactId) };
            DataSet ds = new DataSet();
            DataTable send = Query("SEND", "select SENDID, SENDTIME, CARNO, ORDERID, PACTID, SUBSCRIBER, PRODUCTNAME, CONSIGNEE, DELIVERYTIME, " +
                "codes2names(STAND_ID) STANDARDDOC, codes2names(CUT_ID) CUTSTATE, ZBSTEMPLET, VISITSCAR, ENG_PDCNAME, ENG_CONSIGNEE, ATTESTATIONRESULT, " +
                "REMARK, STAND_ID, CUT_ID, FIXSIZE" + w + " order by SENDID", p);
            DataTable list = Query("SENDLIST", "select P_CB_ID LISTNUMBER, P_CB_ID SERIALNUMBER, STOVENO, STEELNAME, HEIGHT PLY, WIDTH, LENGTH, QUANTITY, " +
                "ADDWEIGHT, DELIVERYSTATE, ATTESTATIONRESULT, FACEQUALITY, DETERMINANTRESULT, SENDID from zl_sendlist where SENDID in (select SENDID" + w + ") order by LINEID", p);
            ds.Tables.Add(send);
            ds.Tables.Add(list);
            ds.Relations.Add("Band 1", send.Columns["SENDID"], list.Columns["SENDID"]);
            return ds;
        }

        /// <summary>The multi-attestation choices for a steel.</summary>
        public DataSet getAttestationRec(string steelName, bool isVirtual)
        {
            return Set("select ATTESTATIONORG, STEELNAME, STANDARDDOC from zl_attestation where STEELNAME = @p0 and ISVIRTUAL = @p1 order by rowid",
                steelName, isVirtual ? "1" : "0");
        }

        static string F(object o)
        {
            return o is IFormattable ? ((IFormattable)o).ToString(null, CultureInfo.InvariantCulture) : S(o);
        }

        static string Sum(string a, string b)
        {
            Func<string, decimal> d = x => x == "" ? 0 : decimal.Parse(x, CultureInfo.InvariantCulture);
            return (d(a) + d(b)).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>Makes the certificate's cell rows again: header fields on each page, lines on successive rows,
        /// page k on sheet k (one-page template) or on sheets 2k-1 and 2k (two-page template), the memo on sheet 1.</summary>
        internal int MakeCells(string bh)
        {
            DataTable z = Query("", "select A.*, B.*, T.HASCE, codes2names(case when A.ISADDITION = '1' and ifnull(A.INSTEADSTANDARDDOC, '') <> '' " +
                "then A.INSTEADSTANDARDDOC else B.STAND_ID end) STDNAME from zl_zbs A join zl_send B using (SENDID) left join zl_zbs_template T on T.TBH = A.TEMPLATENO where A.ZBS_BH = @p0", bh);
            if (z.Rows.Count == 0) throw new ApplicationException("质保书或其发货单不存在：" + bh);
            DataRow c = z.Rows[0];
            string sendId = S(c["SENDID"]), insteadSteel = S(c["ISADDITION"]) == "1" ? S(c["INSTEADSTEELNAME"]) : "", g = S(c["GROUPING"]).PadRight(4, '0');

            // printed lines: with grouping, lines of one batch are merged unless they differ in a split field
            DataTable l = Query("", "select P_CB_ID BATCH, STOVENO, STEELNAME, HEIGHT SPEC, WIDTH, LENGTH, QUANTITY, ADDWEIGHT WEIGHT, DELIVERYSTATE " +
                "from zl_sendlist where SENDID = @p0 order by LINEID", sendId);
            List<Dictionary<string, string>> lines = new List<Dictionary<string, string>>();
            Dictionary<string, Dictionary<string, string>> seen = new Dictionary<string, Dictionary<string, string>>();
            foreach (DataRow r in l.Rows)
            {
                Dictionary<string, string> d = l.Columns.Cast<DataColumn>().ToDictionary(k => k.ColumnName, k => F(r[k]));
                string key = d["BATCH"] + (g[1] == '1' ? "|" + d["STOVENO"] : "") + (g[2] == '1' ? "|" + d["WIDTH"] : "") + (g[3] == '1' ? "|" + d["LENGTH"] : "");
                Dictionary<string, string> m;
                if (g[0] == '1' && seen.TryGetValue(key, out m))
                {
                    m["QUANTITY"] = Sum(m["QUANTITY"], d["QUANTITY"]);
                    m["WEIGHT"] = Sum(m["WEIGHT"], d["WEIGHT"]);
                    continue;
                }
                seen[key] = d;
                if (insteadSteel != "") d["STEELNAME"] = insteadSteel;
                lines.Add(d);
            }
            // test results of the batches: "E.<element>" chemistry, "P.<test item>" first mechanical value
            Dictionary<string, string> res = new Dictionary<string, string>();
            foreach (DataRow r in Query("", "select ROLLNO, 'E.' || SCM_ID, VAL from zl_ele_result where ROLLNO in (select P_CB_ID from zl_sendlist where SENDID = @p0) " +
                "union all select P_MB_CB_ID, 'P.' || PHYTESTCODE, VAL1 from zl_phy_result where P_MB_CB_ID in (select P_CB_ID from zl_sendlist where SENDID = @p0)", sendId).Rows)
                res[S(r[0]) + "|" + S(r[1])] = S(r[2]);

            Dictionary<string, string> h = new Dictionary<string, string>();
            foreach (string f in new[] { "ZBS_BH", "SENDID", "PACTID", "SUBSCRIBER", "CONSIGNEE", "CARNO", "PRODUCTNAME", "DESCRIPTION" }) h[f] = S(c[f]);
            h["SENDTIME"] = S(c["SENDTIME"]).Length >= 10 ? S(c["SENDTIME"]).Substring(0, 10) : S(c["SENDTIME"]);
            h["STANDARDDOC"] = S(c["STDNAME"]);
            h["STEELNAME"] = insteadSteel != "" ? insteadSteel : string.Join("/", lines.Select(x => x["STEELNAME"]).Distinct());

            DataTable map = Query("", "select SHEET, FIELD, ADDR, KIND, LINES from zl_template_map where TBH = @p0 order by SHEET, rowid", c["TEMPLATENO"]);
            int cap = map.Rows.Cast<DataRow>().Where(r => S(r["KIND"]) == "L").Select(r => Convert.ToInt32(r["LINES"])).DefaultIfEmpty(lines.Count).Min();
            int pages = cap <= 0 || lines.Count == 0 ? 1 : (lines.Count + cap - 1) / cap;
            bool two = S(c["HASCE"]) == "1";

            Exec("delete from zl_zbs_detail where ZBS_BH = @p0", bh);
            int count = 0;
            Action<int, string, string> put = (sheet, addr, val) =>
            {
                if (val == "") return;
                Exec("insert into zl_zbs_detail(ZBS_BH, SHEETNAME, SHEETCOLROW, VAL) values (@p0, @p1, @p2, @p3)", bh, sheet.ToString(), addr, val);
                count++;
            };
            for (int p = 1; p <= pages; p++)
            {
                h["PAGE"] = p + "/" + pages;
                foreach (DataRow m in map.Rows)
                {
                    int sheet = two ? 2 * p - 2 + Convert.ToInt32(m["SHEET"]) : p;
                    string field = S(m["FIELD"]), v;
                    if (S(m["KIND"]) == "H") { put(sheet, S(m["ADDR"]), h.TryGetValue(field, out v) ? v : ""); continue; }
                    Match a = Regex.Match(S(m["ADDR"]), @"^([A-Z]+)(\d+)$");
                    for (int i = (p - 1) * cap; i < Math.Min(p * cap, lines.Count); i++)
                    {
                        Dictionary<string, string> d = lines[i];
                        string val = d.TryGetValue(field, out v) ? v : res.TryGetValue(d["BATCH"] + "|" + field, out v) ? v : "";
                        put(sheet, a.Groups[1].Value + (int.Parse(a.Groups[2].Value) + i - (p - 1) * cap), val);
                    }
                }
            }
            if (S(c["MEMOINXLSCOL"]).Trim() != "") put(1, S(c["MEMOINXLSCOL"]).Trim().ToUpper(), S(c["MEMO"]));
            return count;
        }
    }
}
