/*
 * Module contract with two parameterless calls, Run and Done.
 */
namespace DalneLio.Px
{
    public interface IForceClickModule
    {
        void Done();

        void Run();
    }
}
