/*
 * Runs a sample merge of two Word templates from a fixed folder. A tag is replaced and five rows
 * are written into the second template, whose first section is then copied into the first
 * template. That template is saved under a time-stamped name and opened. SetTableSize separately
 * copies row heights and cell widths from one section's tables onto another's.
 */
using System;
using Spire.Doc;
using Spire.Doc.Collections;
using Panda.DatabaseOp;
using PD.Terminal.Util;
namespace Panda.Spire.Doc
{
    public class ReportTestMain
    {
        public static void MergeTemplate()
        {
            try
            {
                string path =  "D:\\Work\\2014\\Reports\\Templates";
                string ofilename = "D:\\Work\\2014\\Reports\\Templates\\out\\" + SysRuntimeUtil.FormatTimeEx(DateTime.Now) + ".doc";

                // At least two templates are needed at indexes 0 and 1; with fewer, the indexer
                // returns null and the next line throws into the catch.
                CollectionOfDocumentOfSpireDoc templates = DocumentTemplateHelper.GetTemplates(path);

                templates[1].setText("222", "示例项目001");
                // This is the live section collection of templates[0], so the Add below changes
                // that document directly.
                SectionCollection sections = templates[0].getSections();

                //数据导出的方式
                System.Data.DataTable dt = new System.Data.DataTable();
                dt.Columns.Add(DBUtil.createDataColumn("1","1",typeof(string)));
                dt.Columns.Add(DBUtil.createDataColumn("2","2",typeof(string)));
                dt.Columns.Add(DBUtil.createDataColumn("3","3",typeof(string)));
                System.Data.DataRow r=dt.NewRow();
                r["1"]="1";
                r["2"]="2";
                r["3"]="3";
                dt.Rows.Add(r);
                   r=dt.NewRow();
                r["1"]="1";
                r["2"]="2";
                r["3"]="3";
                dt.Rows.Add(r);
                   r=dt.NewRow();
                r["1"]="1";
                r["2"]="2";
                r["3"]="3";
                dt.Rows.Add(r);
                   r=dt.NewRow();
                r["1"]="1";
                r["2"]="2";
                r["3"]="3";
                dt.Rows.Add(r);
                   r=dt.NewRow();
                r["1"]="1";
                r["2"]="2";
                r["3"]="3";
                dt.Rows.Add(r);
                // Writes the five rows into the first table of templates[1]'s first section,
                // starting at table row 1.
                templates[1].addDataTable(dt, 1);

                //模板合并
                Section sectiontarget = templates[1].getSection(0);

                // The section is cloned so templates[1] keeps its own copy.
                sections.Add(sectiontarget.Clone());
                templates[0].Document.Sections.RemoveAt(1);
           
                templates[0].Document.SaveToFile(ofilename);

                    // Hands the saved file to Process.Start; any failure along the way is logged
                    // with 813 and printed.
                    System.Diagnostics.Process.Start(ofilename);
                }
            catch (Exception thrown)
            {
                LogUtil.WriteLog(thrown, 813, "");
                Console.WriteLine(thrown);
            }


        }
        public static void SetTableSize(Section targetSection,Section sourceSection)
        {
            // Pairs tables, rows and cells by position, so sourceSection needs at least as many of
            // each as targetSection; otherwise an indexer throws, and there is no catch here.
            for (int i = 0; i < targetSection.Tables.Count; i++)
            {
                var targetTable = targetSection.Tables[i];
                var sourceTable = sourceSection.Tables[i];
                for (int j = 0; j < targetTable.Rows.Count; j++)
                {
                    targetTable.Rows[j].Height = sourceTable.Rows[j].Height;
                    for (int c = 0; c < targetTable.Rows[j].Cells.Count; c++)
                    {
                        targetTable.Rows[j].Cells[c].Width = sourceTable.Rows[j].Cells[c].Width;
                    }
                }
            }
        }
    }
}
