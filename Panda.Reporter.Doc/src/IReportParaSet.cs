/*
 * Lets a report parameter setup hand over its collection of Word tag information.
 */
namespace Panda.Reporter.Doc
{
    /// <summary>
    /// 用于做报表参数设置用的接口
    /// </summary>
    public interface IReportParaSet 
    {
        CollectionOfItemInfoWord GetCollectionOfItemWordTagInfo();
    }
}
