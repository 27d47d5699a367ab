/*
 * Lets a blocking action report when it has finished.
 */
namespace icml
{
    public interface BlockingAction
    {
        bool isFinished();
    }
}
