using System;

using Brarovo.Front.Api.Attributes.JetBrains;
using Brarovo.Front.Api.Data.DataTransferObjects;
using Brarovo.Front.Api.Data.Kitchen;
using Brarovo.Front.Api.Data.Orders;
using Brarovo.Front.Api.Data.Security;

namespace Brarovo.Front.Api
{
    /// <summary>
    /// Внутренний интерфейс операционного сервиса.
    /// Описываем все доступные операции над заказом. В интерфейсе специализированные для разных специфических случаев методы
    /// </summary>
    public interface IInternalOperationService
    {
        /// <summary>
        /// Отправка SMS-сообщения.
        /// </summary>
        /// <param name="phone">Номер телефона</param>
        /// <param name="message">Текст сообщения</param>
        /// <param name="orderNumber">Номер заказа</param>
        /// <param name="deliveryOrder">DI заказа</param>
        [NotNull]
        [PublicAPI]
        SmsSendingResultDto SendDeliverySms([NotNull] string phone, [NotNull] string message, int orderNumber, IDeliveryOrder deliveryOrder);

        /// <summary>
        /// Возвращает url сервера, к которому подключён текущий клиент
        /// В конце url не стоит "/".
        /// </summary>
        [NotNull]
        [PublicAPI]
        string GetServerUrl();

        /// <summary>
        /// Регистрация id на который будут приходить сообщения о новых доставках
        /// </summary>
        /// <param name="deliveryTerminalId">Id терминала доставки</param>
        [PublicAPI]
        void RegisterDeliveryTerminal(Guid deliveryTerminalId);

        /// <summary>
        /// Получение последнего залогиненного в системе пользователя.
        /// </summary>
        /// <returns>Последний залогиненный пользователь</returns>
        [CanBeNull]
        [PublicAPI]
        IUser GetLastUser();

        /// <summary>
        /// Создание заказа на приготовление
        /// </summary>
        /// <param name="kitchenOrder">DTO с данными для создания заказа и товаров в нем</param>
        /// <returns>БД id созданного заказа</returns>
        [PublicAPI]
        Guid CreateKitchenOrder(KitchenOrderDto kitchenOrder);

        /// <summary>
        /// Удалить элементы кухни для заказа по его id
        /// </summary>
        /// <param name="baseOrderId">id родительского заказа</param>
        [PublicAPI]
        void DeleteKitchenOrderItems(Guid baseOrderId);
    }
}
