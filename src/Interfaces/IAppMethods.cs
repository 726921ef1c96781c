/*
 * Declares one interface contract with a single parameterless, void-returning close method.
 */
namespace BillCounterino.Interfaces
{
    public interface IAppMethods
    {
        void CloseApp();
    }
}
