using Brarovo.Front.Api.Attributes.JetBrains;
using Brarovo.Front.Api.Data.Device;
using Brarovo.Front.Api.Data.Device.Results;
using Brarovo.Front.Api.Data.Device.Tasks;
using Brarovo.Front.Api.Data.Security;
using Brarovo.Front.Api.Data.View;
using Brarovo.Front.Api.UI;

namespace Brarovo.Front.Api.Devices.ChequeTaskProcessor
{
    /// <summary>
    /// Интерфейс обработчиков кассовых операций.
    /// Такие обработчики создаются на каждую ККМ при входе в сессию (при этом обработчик ККМ, заданной по умолчанию, создается всегда).
    /// Обработчик ККМ создается плагином через регистрацию фабрики.
    /// </summary>
    [PublicAPI]
    public interface IChequeTaskProcessor
    {
        /// <summary>
        /// Метод выполняется до печати чека. 
        /// </summary>
        /// <param name="chequeTask"></param>
        /// <param name="device"></param>
        /// <param name="chequeExtensions">Обёртки для доступа к печати в чеке</param>
        /// <param name="viewManager"></param>
        /// <returns>
        /// Результат проверки чека, очередности печати и таймаута после проверки
        /// </returns>
        [CanBeNull]
        BeforeDoCheckActionResult BeforeDoCheckAction([NotNull] ChequeTask chequeTask, [NotNull] ICashRegisterInfo device, [NotNull] CashRegisterChequeExtensions chequeExtensions, IViewManager viewManager);

        /// <summary>
        /// Метод выполняется до печати Z-отчёта.
        /// </summary>
        /// <param name="device">ККМ</param>
        /// <param name="cashRest">Сумма наличных на счёте кармана кассира</param>
        /// <param name="authUser">Авторизованный в текущей сессии пользователь</param>
        /// <param name="viewManager"></param>
        void BeforeZReport([NotNull] ICashRegisterInfo device, decimal cashRest, IUser authUser, IViewManager viewManager);

        /// <summary>
        /// Метод выполняется до печати X-отчёта.
        /// </summary>
        /// <param name="device">ККМ</param>
        /// <param name="authUser">Авторизованный в текущей сессии пользователь</param>
        /// <param name="viewManager"></param>
        void BeforeXReport([NotNull] ICashRegisterInfo device, IUser authUser, IViewManager viewManager);

        /// <summary>
        /// Метод выполняется после печати чека.
        /// </summary>
        /// <param name="chequeTask"></param>
        /// <param name="result"></param>
        /// <param name="device"></param>
        /// <param name="viewManager"></param>
        void AfterDoCheckAction([NotNull] ChequeTask chequeTask, [NotNull] PostResult result, [NotNull] ICashRegisterInfo device, IViewManager viewManager);

        /// <summary>
        /// Метод выполняется после печати Z-отчёта.
        /// </summary>
        /// <param name="device">ККМ</param>
        /// <param name="result">Результат печати Z-отчёта</param>
        /// <param name="authUser">Пользователь, авторизованный в текущей кассовой сессии</param>
        /// <param name="viewManager"></param>
        void AfterZReport([NotNull] ICashRegisterInfo device, [NotNull] PostResult result,
            IUser authUser, IViewManager viewManager);

        /// <summary>
        /// Метод выполняется после печати X-отчёта.
        /// </summary>
        /// <param name="device"></param>
        /// <param name="result"></param>
        /// <param name="viewManager"></param>
        void AfterXReport([NotNull] ICashRegisterInfo device, [NotNull] PostResult result, IViewManager viewManager);

        /// <summary>
        /// Метод выполняется после выполнения операции PayIn
        /// </summary>
        /// <param name="device"></param>
        /// <param name="sum"></param>
        /// <param name="result"></param>
        /// <param name="viewManager"></param>
        void AfterPayIn([NotNull] ICashRegisterInfo device, decimal sum, [NotNull] PostResult result, IViewManager viewManager);

        /// <summary>
        /// Метод выполняется после выполнения операции PayOut
        /// </summary>
        /// <param name="device"></param>
        /// <param name="sum"></param>
        /// <param name="result"></param>
        /// <param name="viewManager"></param>
        void AfterPayOut([NotNull] ICashRegisterInfo device, decimal sum, [NotNull] PostResult result, IViewManager viewManager);
    }
}
