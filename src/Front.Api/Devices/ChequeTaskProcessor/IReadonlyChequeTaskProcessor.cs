using Brarovo.Front.Api.Attributes.JetBrains;
using Brarovo.Front.Api.Data.Device;
using Brarovo.Front.Api.Data.Security;
using Brarovo.Front.Api.Data.View;
using Brarovo.Front.Api.UI;

namespace Brarovo.Front.Api.Devices.ChequeTaskProcessor
{
    /// <summary>
    /// Before-hooks here get the Pay In and Pay Out values by value only, so they can observe the
    /// operation but not change it. Unlike the editable variant, there is no ref estimated sum, and
    /// BeforePayOut also receives isCloseSession.
    /// </summary>
    public interface IReadonlyChequeTaskProcessor : IChequeTaskProcessor
    {
        /// <summary>
        /// Метод выполняется перед началом операции Pay In
        /// </summary>
        /// <param name="device"></param>
        /// <param name="sum"></param>
        /// <param name="isCloseSession"></param>
        /// <param name="cashier"></param>
        /// <param name="viewManager"></param>
        void BeforePayIn(ICashRegisterInfo device, decimal sum, bool isCloseSession,
            IUser cashier, IViewManager viewManager);

        /// <summary>
        /// Метод выполняется перед началом операции Pay Out
        /// </summary>
        /// <param name="device"></param>
        /// <param name="sum"></param>
        /// <param name="isCloseSession"></param>
        /// <param name="cashier"></param>
        /// <param name="viewManager"></param>
        void BeforePayOut(ICashRegisterInfo device, decimal sum, bool isCloseSession, IUser cashier, IViewManager viewManager);
    }
}
