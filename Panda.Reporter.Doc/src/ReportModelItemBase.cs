/*
 * Builds a Word report from a template document. The factory stores the template path and loads
 * the tag list from a .config file beside the template. Generation loads the template with
 * Spire.Doc, replaces each tag string with its value and then calls an overridable hook that can
 * add data. Tag values are read only at generation time, so they must be set before SaveTo or
 * GeneratorReportFile is called. Failures in creation or saving are logged and returned as null or
 * false.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Spire.Doc;
using Spire.Doc.Documents;
using System;
using System.IO;
using System.Windows.Forms;

namespace Panda.Reporter.Doc
{
    public class ReportModelItemBase
    {
        /// <summary>
        /// 用于指定模板的路径用于生成相应的报表
        /// </summary>
        /// <param name="templateFullName">报表模板的路径</param>
        /// <returns></returns>
        public static ReportModelItemBase CreateReportModelItem(string templateFullName)
        {
            try
            {
                ReportModelItemBase vItem = new ReportModelItemBase();
                // InitByTemplateDoc logs and swallows its own errors, so a load failure shows up
                // here only as an empty tag collection.
                vItem.InitByTemplateDoc(templateFullName);
                // A missing template or .config, or one that names no tag, leaves nothing to fill.
                if (vItem.CollectionOfItemWordTagInfo.Count == 0)
                    throw new InvalidDataException("模板配置文件中没有标签：" + templateFullName);
                return vItem;
            }
            catch (Exception exc)
            {
                // Every failure, including the empty-tag case, is logged and becomes a null
                // result, so callers must check for null.
                Panda.DatabaseOp.LogUtil.WriteLog(exc, 1846, "");
                return null; 
            }
        }

        private string _mFileNameOfTemplate = "";
        
        public ReportModelItemBase()
        {
        }

        private CollectionOfItemInfoWord m_CollectionOfItemWordTagInfo = new CollectionOfItemInfoWord();

        /// <summary>
        /// 通过模板文件初始化相应的参数
        /// </summary>
        /// <param name="templatefullname">模板文件名</param>
        public virtual void InitByTemplateDoc(string templatefullname)
        {
            try
            {
                _mFileNameOfTemplate = templatefullname;
                // The path is stored first because FileNameTemplateConfig is derived from it.
                m_CollectionOfItemWordTagInfo.LoadFromConfigFile(this.FileNameTemplateConfig);
            }
            catch (Exception exc)
            {
                Panda.DatabaseOp.LogUtil.WriteLog(exc, 1847, "");
            }
        }

        /// <summary>
        /// 模板文件名
        /// </summary>
        public string FileNameOfTemplate
        {
            get { return _mFileNameOfTemplate; }
            set { _mFileNameOfTemplate = value; }
        }

        public string FileNameTemplateConfig
        {
            get
            {
                // Only the template must exist here, not the config. For example,
                // C:\Rpt\Daily.docx gives C:\Rpt\Daily.config.
                if (!File.Exists(_mFileNameOfTemplate)) return "";
                string dir = Path.GetDirectoryName(_mFileNameOfTemplate);
                string name = Path.GetFileNameWithoutExtension(_mFileNameOfTemplate);
                return dir + "\\" + name + ".config";
            }
        }

        public CollectionOfItemInfoWord CollectionOfItemWordTagInfo
        {
          get { return m_CollectionOfItemWordTagInfo; }
          set { m_CollectionOfItemWordTagInfo = value; }
        }

        /// <summary>
        /// 替换文档里面的所有标签
        /// </summary>
        public virtual void ReplaceDocumentTagValues(Document document)
        {
            for (int i = 0; i < CollectionOfItemWordTagInfo.Count; i++)
            {
                // Tags are replaced in collection order. The two true flags are Spire.Doc's
                // case-sensitive and whole-word options, so a tag that sits inside a longer word
                // is left as it is.
                document.Replace(CollectionOfItemWordTagInfo[i].TagStr, CollectionOfItemWordTagInfo[i].Value, true, true);
            }
        }

        /// <summary>
        /// 保存为word
        /// </summary>
        /// <param name="filename"></param>
        /// <returns>返回保存是否成功</returns>
        public virtual bool SaveTo(String filename)
        {
            try
            {
                // Each call builds a new document from the template, so the template file itself
                // is not written to.
                Document document = GeneratorReportFile();
                document.SaveToFile(filename);
                return true;
            }
            catch (Exception exc)
            {
                Panda.DatabaseOp.LogUtil.WriteLog(exc, 1848, "");
                return false;
            }
        }

        /// <summary>
        /// 产生Word报表数据用于保存
        /// </summary>
        /// <returns></returns>
        public virtual Document GeneratorReportFile()
        {
            global::Spire.Doc.Document document = new global::Spire.Doc.Document();
            document.LoadFromFile(FileNameOfTemplate);
            ReplaceDocumentTagValues(document);
            // This runs after tag replacement, so text added by an override is not searched for
            // tags.
            AddReportData(document);
            return document;
        }

        /// <summary>
        /// 增加Word报表数据
        /// </summary>
        /// <param name="document">the report being generated</param>
        public virtual void AddReportData(Document document)
        {
        }


    }
}
