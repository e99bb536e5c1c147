// Stand-in for the plant's application server (and its Oracle database): builds the certificate templates (.xls, NPOI HSSF)
// stored in the database at seed time, with their cell map (where each header field and line field goes).
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Core.TelreNex.Server.ZLGL
{
    static class Templates
    {
        /// <summary>A template sheet. Row specs: items split by '|', "text" a label, "@FIELD" the field's value cell,
        /// "@" a blank cell for hand entry, ":n" n columns wide. Value cells are unlocked, labels stay locked.</summary>
        class Page
        {
            public string Name, Title, Labels, Fields;
            public int Cols;
            public bool Landscape;
            public string[] Head, Foot;
        }

        static readonly Page Cert = new Page
        {
            Name = "质保书", Title = "产品质量证明书", Cols = 8,
            Head = new[] { "证书编号|@ZBS_BH:2|发货单号|@SENDID|合同号|@PACTID:2", "订货单位|@SUBSCRIBER:3|收货单位|@CONSIGNEE:3",
                "车号|@CARNO|发货日期|@SENDTIME|产品名称|@PRODUCTNAME|页次|@PAGE", "执行标准|@STANDARDDOC:3|牌号|@STEELNAME|说明|@DESCRIPTION" },
            Labels = "轧批号|炉号|牌号|规格(mm)|长度(m)|数量(支)|重量(t)|交货状态",
            Fields = "BATCH|STOVENO|STEELNAME|SPEC|LENGTH|QUANTITY|WEIGHT|DELIVERYSTATE",
            Foot = new[] { "备注|@:7", "本产品经检验符合所列标准的要求，特此证明。:8", "检验员|@|审核|@|质量检验部门（章）:2|@:2" }
        };

        static readonly Page Results = new Page
        {
            Name = "检验结果", Title = "化学成分及力学性能检验结果", Cols = 11, Landscape = true,
            Head = new[] { "证书编号|@ZBS_BH:2|发货单号|@SENDID:2|牌号|@STEELNAME|页次|@PAGE:2", "执行标准|@STANDARDDOC:10" },
            Labels = "轧批号|炉号|C(%)|Si(%)|Mn(%)|P(%)|S(%)|屈服强度(MPa)|抗拉强度(MPa)|断后伸长率(%)|冷弯",
            Fields = "BATCH|STOVENO|E.C|E.Si|E.Mn|E.P|E.S|P.400801|P.400802|P.400803|P.400901",
            Foot = new[] { "化学成分为熔炼分析结果；冷弯试验后受弯曲部位表面无裂纹为合格。:11" }
        };

        /// <summary>Stores the one-page template (8 lines) and the two-page one (6 lines a page) in every template row
        /// of that kind (HASCE 0 / 1), with the cell map.</summary>
        internal static void Seed(ServerBase db)
        {
            foreach (bool two in new[] { false, true })
            {
                List<object[]> map = new List<object[]>();
                HSSFWorkbook wb = new HSSFWorkbook();
                Sheet(wb, Cert, two ? 6 : 8, 1, map);
                if (two) Sheet(wb, Results, 6, 2, map);
                MemoryStream ms = new MemoryStream();
                wb.Write(ms);
                foreach (DataRow t in db.Query("", "select TBH from zl_zbs_template where HASCE = @p0", two ? "1" : "0").Rows)
                {
                    db.Exec("update zl_zbs_template set FILEBYTES = @p1 where TBH = @p0", t[0], ms.ToArray());
                    foreach (object[] m in map)
                        db.Exec("insert into zl_template_map(TBH, SHEET, FIELD, ADDR, KIND, LINES) values (@p0, @p1, @p2, @p3, @p4, @p5)", t[0], m[0], m[1], m[2], m[3], m[4]);
                }
            }
        }

        static ICellStyle Style(IWorkbook wb, short points, bool label, bool border)
        {
            ICellStyle st = wb.CreateCellStyle();
            IFont f = wb.CreateFont();
            f.FontName = "宋体";
            f.FontHeightInPoints = points;
            f.IsBold = label;
            st.SetFont(f);
            st.Alignment = HorizontalAlignment.Center;
            st.VerticalAlignment = VerticalAlignment.Center;
            st.WrapText = true;
            st.IsLocked = label || !border;
            if (border) st.BorderTop = st.BorderBottom = st.BorderLeft = st.BorderRight = BorderStyle.Thin;
            if (label && border)
            {
                st.FillForegroundColor = HSSFColor.Grey25Percent.Index;
                st.FillPattern = FillPattern.SolidForeground;
            }
            return st;
        }

        static void Sheet(HSSFWorkbook wb, Page pg, int lines, int sheetNo, List<object[]> map)
        {
            ISheet s = wb.CreateSheet(pg.Name);
            ICellStyle title = Style(wb, 16, true, false), label = Style(wb, 10, true, true), value = Style(wb, 10, false, true);
            int r = 0;
            Action<string, ICellStyle, float, Action<string, string>> row = (spec, lab, height, mapped) =>
            {
                IRow x = s.CreateRow(r);
                x.HeightInPoints = height;
                int c = 0;
                foreach (string item in spec.Split('|'))
                {
                    string[] t = item.Split(':');
                    int span = t.Length > 1 ? int.Parse(t[1]) : 1;
                    bool isValue = t[0].StartsWith("@");
                    for (int i = 0; i < span; i++) x.CreateCell(c + i).CellStyle = isValue ? value : lab;
                    if (!isValue) x.GetCell(c).SetCellValue(t[0]);
                    else if (t[0].Length > 1 && mapped != null) mapped(t[0].Substring(1), new CellReference(r, c).FormatAsString());
                    if (span > 1) s.AddMergedRegion(new CellRangeAddress(r, r, c, c + span - 1));
                    c += span;
                }
                r++;
            };
            row(pg.Title + ":" + pg.Cols, title, 32, null);
            foreach (string h in pg.Head) row(h, label, 20, (f, a) => map.Add(new object[] { sheetNo, f, a, "H", 0 }));
            row(pg.Labels, label, 28, null);
            string lineSpec = string.Join("|", pg.Fields.Split('|').Select(f => "@" + f));
            for (int i = 0; i < lines; i++)
                row(lineSpec, label, 18, i > 0 ? null : (Action<string, string>)((f, a) => map.Add(new object[] { sheetNo, f, a, "L", lines })));
            foreach (string f in pg.Foot) row(f, label, 22, null);

            for (int i = 0; i < pg.Cols; i++) s.SetColumnWidth(i, (pg.Cols > 8 ? 11 : 13) * 256);
            s.PrintSetup.PaperSize = 9;
            s.PrintSetup.Landscape = pg.Landscape;
            s.SetMargin(MarginType.TopMargin, 0.6);
            s.SetMargin(MarginType.BottomMargin, 0.6);
            s.SetMargin(MarginType.LeftMargin, 0.4);
            s.SetMargin(MarginType.RightMargin, 0.4);
            s.SetMargin(MarginType.HeaderMargin, 0.3);
            s.SetMargin(MarginType.FooterMargin, 0.3);
            s.HorizontallyCenter = true;
            wb.SetPrintArea(sheetNo - 1, 0, pg.Cols - 1, 0, r - 1);
        }
    }
}
