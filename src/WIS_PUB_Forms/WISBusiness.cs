/*
 * Nests an empty class, propress, with no fields or methods.
 */
namespace WIS_PUB_Forms.util
{
    public class WISBusiness
    {
        /// <summary>进度标记（调用窗体只创建它）。</summary>
        public class propress
        {
        }
    }
}
