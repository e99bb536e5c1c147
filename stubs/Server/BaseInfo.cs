// Stand-in for the plant's application server (and its Oracle database): base information and certificate templates.
using System;
using System.Data;

namespace Core.TelreNex.Server.ZLGL
{
    public class GongYiFuZhu_Base_Info : ServerBase
    {
        /// <summary>The given fields of the base-info table (ID_, NAME_, SORT_CODE) under the given condition.</summary>
        public DataSet Select_Sort(string fields, string condition)
        {
            return Set("select " + fields + " from scm_base_info" + (S(condition).Trim() == "" ? "" : " where " + condition) + " order by SORT_CODE, ID_");
        }

        /// <summary>Runs the client's select as given.</summary>
        public DataSet FillCombox(string sql)
        {
            return Set(sql);
        }
    }

    public class ZBS_Template : ServerBase
    {
        /// <summary>The template's .xls bytes (null when there is none).</summary>
        public byte[] getZBS_MB_FileBytes(string tbh)
        {
            return Scalar("select FILEBYTES from zl_zbs_template where TBH = @p0", tbh) as byte[];
        }
    }
}
