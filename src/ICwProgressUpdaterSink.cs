namespace SelviZa.CloudWorx.Interface
{
    /// <summary>
    /// Receiver of progress updates, handed to ICwProject.ProgressCallback and
    /// ICwProgressMonitor.RegisterCallback.
    /// </summary>
    public interface ICwProgressUpdaterSink
    {
    }
}
