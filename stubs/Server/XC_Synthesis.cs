// Stand-in for the plant's application server (and its Oracle database): chemistry (EleSet) and mechanical test (PhySet)
// results per rolling batch, and the shipment data behind certificates (header and lines).
using System;
using System.Data;
using System.Globalization;
using System.Linq;

namespace Core.TelreNex.Server.ZLGL.XC
{
    public class XC_Synthesis : ServerBase
    {
        /// <summary>Rolling batches; the condition (without "where") is the client's.</summary>
        public DataSet getRollingInfo(string condition)
        {
            return Set("select HIC, STEELNAME, STANDARDDOC, ROLLNO, SPEC, ELERECORDER, ELECREATTIME, PHYRECORDER, PHYCREATTIME from zl_rolling" +
                (S(condition).Trim() == "" ? "" : " where " + condition) + " order by ROLLNO");
        }

        static bool InRange(string v, object min, object max)
        {
            double d;
            if (!double.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return v == "合格";
            return (min is DBNull || d >= Convert.ToDouble(min)) && (max is DBNull || d <= Convert.ToDouble(max));
        }

        /// <summary>EleSet: the elements of the steel + HIC standard with the batch's values; PhySet: the test items of the
        /// standard for the steel and spec with the batch's values. ISELIGIBLE "0" when the values lie in the range, else "1".</summary>
        public DataSet getRollEleandPhyDate(string standard, string steel, string rollno, string spec, string hic)
        {
            DataSet ds = new DataSet();
            DataTable ele = Query("EleSet", "select s.SCM_ID, r.VAL, @p1 HIC, s.MINRANGE, s.RANGESIGN, s.MAXRANGE, '1' ISELIGIBLE, @p0 ROLLNO " +
                "from scm_element_standard s left join zl_ele_result r on r.ROLLNO = @p0 and r.HIC = s.HIC and r.SCM_ID = s.SCM_ID " +
                "where s.STEELNAME = @p2 and s.HIC = @p1 order by s.PRI", S(rollno), S(hic), S(steel));
            foreach (DataRow r in ele.Rows)
                r["ISELIGIBLE"] = S(r["VAL"]).Trim() != "" && InRange(S(r["VAL"]).Trim(), r["MINRANGE"], r["MAXRANGE"]) ? "0" : "1";
            DataTable phy = Query("PhySet", "select t.PHYTESTCODE, r.VAL1, r.VAL2, r.VAL3, r.AVGVAL, t.SAMPLESPEC, t.SAMPLETEMPERATURE, '1' ISELIGIBLE, r.S_GUID, " +
                "r.CREATTIME, t.ZBSPHYCODE, t.PRI, @p2 STEELNAME, @p3 SPEC, r.RECORDER, @p1 STANDARDDOC, @p0 P_MB_CB_ID, t.MINVAL, t.MAXVAL " +
                "from scm_phytest_standard t left join zl_phy_result r on r.P_MB_CB_ID = @p0 and r.PHYTESTCODE = t.PHYTESTCODE and r.STEELNAME = t.STEELNAME " +
                "and r.SPEC = @p3 and r.STANDARDDOC = t.STANDARDDOC where t.STANDARDDOC = @p1 and t.STEELNAME = @p2 and cast(@p3 as real) between t.SPECMIN and t.SPECMAX " +
                "order by t.PRI", S(rollno), S(standard), S(steel), S(spec));
            foreach (DataRow r in phy.Rows)
            {
                string[] v = new[] { "VAL1", "VAL2", "VAL3", "AVGVAL" }.Select(k => S(r[k]).Trim()).Where(x => x != "").ToArray();
                r["ISELIGIBLE"] = v.Length > 0 && v.All(x => InRange(x, r["MINVAL"], r["MAXVAL"])) ? "0" : "1";
            }
            phy.Columns.Remove("MINVAL");
            phy.Columns.Remove("MAXVAL");
            ds.Tables.Add(ele);
            ds.Tables.Add(phy);
            return ds;
        }

        /// <summary>v = { ROLLNO, HIC, SCM_ID, VAL, RECORDER }: the chemistry value saved, the batch's ELERECORDER / ELECREATTIME set.</summary>
        public string SaveEleData(object[] v)
        {
            return Tx(() =>
            {
                Exec("insert into zl_ele_result(ROLLNO, HIC, SCM_ID, VAL, RECORDER, CREATTIME) values (@p0, @p1, @p2, @p3, @p4, @p5) " +
                    "on conflict (ROLLNO, HIC, SCM_ID) do update set VAL = excluded.VAL, RECORDER = excluded.RECORDER, CREATTIME = excluded.CREATTIME",
                    S(v[0]), S(v[1]), S(v[2]), S(v[3]).Trim(), S(v[4]), Now);
                Exec("update zl_rolling set ELERECORDER = @p1, ELECREATTIME = @p2 where ROLLNO = @p0", S(v[0]), S(v[4]), Now);
                return "1";
            });
        }

        /// <summary>v = { P_MB_CB_ID, PHYTESTCODE, STEELNAME, SPEC, STANDARDDOC, VAL1, VAL2, VAL3, AVGVAL, RECORDER }.</summary>
        public string SavePhyData(object[] v)
        {
            return Tx(() =>
            {
                Exec("insert into zl_phy_result(P_MB_CB_ID, PHYTESTCODE, STEELNAME, SPEC, STANDARDDOC, VAL1, VAL2, VAL3, AVGVAL, RECORDER, CREATTIME, S_GUID) " +
                    "values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11) on conflict (P_MB_CB_ID, PHYTESTCODE, STEELNAME, SPEC, STANDARDDOC) do update set " +
                    "VAL1 = excluded.VAL1, VAL2 = excluded.VAL2, VAL3 = excluded.VAL3, AVGVAL = excluded.AVGVAL, RECORDER = excluded.RECORDER, CREATTIME = excluded.CREATTIME",
                    S(v[0]), S(v[1]), S(v[2]), S(v[3]), S(v[4]), N(v[5]), N(v[6]), N(v[7]), N(v[8]), S(v[9]), Now, Guid.NewGuid().ToString("N"));
                Exec("update zl_rolling set PHYRECORDER = @p1, PHYCREATTIME = @p2 where ROLLNO = @p0", S(v[0]), S(v[9]), Now);
                return "1";
            });
        }

        /// <summary>v = { HIC, ROLLNO, "" }: the batch's chemistry results deleted.</summary>
        public string DelEleData(object[] v)
        {
            return Tx(() =>
            {
                int n = Exec("delete from zl_ele_result where ROLLNO = @p1 and (@p0 = '' or HIC = @p0)", S(v[0]), S(v[1]));
                Exec("update zl_rolling set ELERECORDER = null, ELECREATTIME = null where ROLLNO = @p0", S(v[1]));
                return n.ToString();
            });
        }

        /// <summary>v = { P_MB_CB_ID, STEELNAME, SPEC, STANDARDDOC, null }: the batch's mechanical results deleted.</summary>
        public string DelPhyData(object[] v)
        {
            return Tx(() =>
            {
                int n = Exec("delete from zl_phy_result where P_MB_CB_ID = @p0 and STEELNAME = @p1 and SPEC = @p2 and STANDARDDOC = @p3", S(v[0]), S(v[1]), S(v[2]), S(v[3]));
                Exec("update zl_rolling set PHYRECORDER = null, PHYCREATTIME = null where ROLLNO = @p0", S(v[0]));
                return n.ToString();
            });
        }

        /// <summary>frmZbsDetail's certificates with their shipment data; the condition ("where ... order by") is the client's.</summary>
        public DataSet getZbsData(string condition)
        {
            return Set(XCZBS.ZbsSelect("A.BZ", ", B.WEIGHT, B.CUT_ID CUTSTATE") + condition);
        }

        public DataSet getZbsDetailData(string sendId)
        {
            return Set("select SENDID, P_CB_ID, STEELNAME, HEIGHT, QUANTITY, LENGTH from zl_sendlist where SENDID = @p0 order by LINEID", sendId);
        }

        /// <summary>"UGRDMAIN": all lines of the shipment; "UGRDDETAIL": the line of that batch.</summary>
        public int DelZbsData(string gridName, string sendId, string batch)
        {
            if (gridName == "UGRDMAIN") return Exec("delete from zl_sendlist where SENDID = @p0", sendId);
            return Exec("delete from zl_sendlist where SENDID = @p0 and P_CB_ID = @p1", sendId, batch);
        }

        /// <summary>v = { OLDSENDID, SENDID, PACTID, SUBSCRIBER, CONSIGNEE, CARNO, WEIGHT, CUTSTATE }: updates the shipment OLDSENDID
        /// (its send id carried to its lines and certificates), else the shipment SENDID, else inserts a new one.</summary>
        public int SaveZbsData(object[] v)
        {
            return Tx(() =>
            {
                object[] p = { S(v[0]).Trim(), S(v[1]).Trim(), N(v[2]), N(v[3]), N(v[4]), N(v[5]), N(v[6]), N(v[7]), Now };
                const string u = "update zl_send set SENDID = @p1, PACTID = @p2, SUBSCRIBER = @p3, CONSIGNEE = @p4, CARNO = @p5, WEIGHT = @p6, CUT_ID = @p7 where SENDID = ";
                int n = Exec(u + "@p0", p);
                if (n == 0 && (n = Exec(u + "@p1", p)) > 0) return n;
                if (n == 0)
                    return Exec("insert into zl_send(SENDID, PACTID, SUBSCRIBER, CONSIGNEE, CARNO, WEIGHT, CUT_ID, SENDTIME) values (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)", p);
                if ((string)p[0] != (string)p[1])
                {
                    Exec("update zl_sendlist set SENDID = @p1 where SENDID = @p0", p);
                    Exec("update zl_zbs set SENDID = @p1 where SENDID = @p0", p);
                }
                return n;
            });
        }

        /// <summary>v = { SENDID, OLDP_CB_ID, P_CB_ID, STEELNAME, HEIGHT, QUANTITY, LENGTH }: updates the line of batch OLDP_CB_ID,
        /// else the line of batch P_CB_ID, else inserts one.</summary>
        public int SaveZbsDetailData(object[] v)
        {
            object[] p = { S(v[0]).Trim(), S(v[1]).Trim(), S(v[2]).Trim(), N(v[3]), N(v[4]), N(v[5]), N(v[6]) };
            const string u = "update zl_sendlist set P_CB_ID = @p2, STEELNAME = @p3, HEIGHT = @p4, QUANTITY = @p5, LENGTH = @p6 where SENDID = @p0 and P_CB_ID = ";
            int n = Exec(u + "@p1", p);
            if (n == 0) n = Exec(u + "@p2", p);
            return n > 0 ? n : Exec("insert into zl_sendlist(SENDID, P_CB_ID, STEELNAME, HEIGHT, QUANTITY, LENGTH) values (@p0, @p2, @p3, @p4, @p5, @p6)", p);
        }
    }
}
