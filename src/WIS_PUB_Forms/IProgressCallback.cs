namespace WIS_PUB_Forms
{
    /// <summary>进度窗口的回调：工作线程完成后调用 End 关闭窗口。</summary>
    public interface IProgressCallback
    {
        void End();
    }
}
