/*
 * Lists the payment card gateway choices, with None as zero, and defines a contract for setting
 * and clearing a connection name.
 */
namespace Zenlelix.Common
{
    public enum PaymentCardGateway
    {
        None = 0,
        Shift4 = 1,
        TaldeTo = 2,
        XCharge = 3
    }

    public interface IConnectionNameManager
    {
        void SetConnectionName(string name);

        void ClearConnectionName();
    }
}
