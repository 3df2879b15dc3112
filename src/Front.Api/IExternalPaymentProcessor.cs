using System;
using Brarovo.Front.Api.Attributes.JetBrains;
using Brarovo.Front.Api.Data.Organization;
using Brarovo.Front.Api.Data.Orders;
using Brarovo.Front.Api.Data.Payments;
using Brarovo.Front.Api.Data.Security;
using Brarovo.Front.Api.UI;

namespace Brarovo.Front.Api
{
    /// <summary>
    /// Интерфейс для создания внешних платежных систем
    /// </summary>
    public interface IExternalPaymentProcessor
    {
        /// <summary>
        /// Уникальный идентификатор процессинга платежной системы
        /// </summary>
        string PaymentSystemKey { get; }

        /// <summary>
        /// Не локализованное название платежной системы
        /// </summary>
        string PaymentSystemName { get; }

        /// <summary>
        /// Сбор данных для оплаты
        /// </summary>
        /// <param name="orderId">Id оплачиваемого заказа</param>
        /// <param name="paymentTypeId">Id типа оплаты</param>
        /// <param name="cashier">Выбранный оператор(может отличаться от оператора открывшего заказ)</param>
        /// <param name="printer">Сервис для печати</param>
        /// <param name="viewManager">Сервис показа диалогов</param>
        /// <param name="context">Запоминатель контекста оплаты</param> 
        void CollectData(Guid orderId, Guid paymentTypeId, [NotNull] IUser cashier, IReceiptPrinter printer, IViewManager viewManager, IPaymentDataContext context);

        /// <summary>
        /// Оплата выбранным способом.
        /// Запись о платеже добавляется ПОСЛЕ вызова свойства
        /// </summary>
        /// <param name="sum">Сумма для оплаты</param>
        /// <param name="order">Оплачиваемый заказ</param>
        /// <param name="paymentTypeId">Тип оплаты заказа</param>
        /// <param name="transactionId"></param>
        /// <param name="pointOfSale">Точка продаж</param>
        /// <param name="cashier">Кассир</param>
        /// <param name="operationService">Сервис операций</param>
        /// <param name="printer">Сервис печати</param>
        /// <param name="viewManager">Сервис работы с диалогами</param>
        /// <param name="context">Запоминатель контекста оплаты</param>
        void Pay(decimal sum, [NotNull] IOrder order, Guid paymentTypeId, Guid transactionId, [NotNull] IPointOfSale pointOfSale,[NotNull] IUser cashier, [NotNull] IOperationService operationService, IReceiptPrinter printer, [NotNull] IViewManager viewManager, IPaymentDataContext context);

        /// <summary>
        /// Отмена внутренней оплаты с применением внешней платежной системы
        /// </summary>
        /// <param name="sum">Сумма оплаты</param>
        /// <param name="orderId">Id оплачиваемого счета</param>
        /// <param name="paymentTypeId">Тип оплаты</param>
        /// <param name="transactionId"></param>
        /// <param name="pointOfSale">Точка продаж</param>
        /// <param name="cashier">Кассир</param>
        /// <param name="printer">Сервис печати</param>
        /// <param name="viewManager">Сервис работы с диалогами</param>
        /// <param name="context">Запоминатель контекста оплаты</param>
        void EmergencyCancelPayment(decimal sum, Guid? orderId, Guid paymentTypeId, Guid transactionId, [NotNull] IPointOfSale pointOfSale, [NotNull] IUser cashier, IReceiptPrinter printer, IViewManager viewManager, IPaymentDataContext context);

        /// <summary>
        /// Возврат выбранным способом.
        /// Следует учесть, что при выборе метода оплаты через плагин, возврат нужно будет выполнять через него же, поэтому
        /// нужно реализовать вызов метода и передать в него Id нужного плагина.
        /// </summary>
        /// <param name="sum">Сумма к возврату</param>
        /// <param name="orderId">Id возвращаемого заказа</param>
        /// <param name="paymentTypeId">Id типа оплаты заказа</param>
        /// <param name="transactionId"></param>
        /// <param name="pointOfSale">Точка продаж</param>
        /// <param name="cashier">Кассир</param>
        /// <param name="printer">Сервис печати</param>
        /// <param name="viewManager">Сервис работы с диалогами</param>
        /// <param name="context">Запоминатель контекста оплаты</param>
        void ReturnPayment(decimal sum, Guid? orderId, Guid paymentTypeId, Guid transactionId, [NotNull] IPointOfSale pointOfSale,[NotNull] IUser cashier, IReceiptPrinter printer, [NotNull] IViewManager viewManager, IPaymentDataContext context);

        /// <summary>
        /// Вызывается после того, как иерархия оплаты была построена, но до того как она записана в заказ
        /// </summary>
        /// <param name="order">Заказ в котором добавлена оплата</param>
        /// <param name="paymentItem">Оплата</param>
        /// <param name="cashier">Кассир</param>
        /// <param name="operationService">Сервис операций</param>
        /// <param name="printer">Сервис печати</param>
        /// <param name="viewManager">Сервис работы с диалогами</param>
        /// <param name="context">Запоминатель контекста оплаты</param>
        void OnPaymentAdded([NotNull] IOrder order, [NotNull] IPaymentItem paymentItem, [NotNull] IUser cashier, [NotNull] IOperationService operationService, IReceiptPrinter printer, [NotNull] IViewManager viewManager, IPaymentDataContext context);

        /// <summary>
        /// Вызывается при попытке редкатирования предваритильной оплаты
        /// Если false - редактирование отклоняется
        /// </summary>
        /// <param name="order">Заказ в котором добавлена оплата</param>
        /// <param name="paymentItem">Оплата</param>
        /// <param name="cashier">Кассир</param>
        /// <param name="operationService">Сервис операций</param>
        /// <param name="printer">Сервис печати</param>
        /// <param name="viewManager">Сервис работы с диалогами</param>
        /// <param name="context">Запоминатель контекста оплаты</param>
        bool OnPreliminaryPaymentEditing([NotNull] IOrder order, [NotNull] IPaymentItem paymentItem, [NotNull] IUser cashier, [NotNull] IOperationService operationService, IReceiptPrinter printer, [NotNull] IViewManager viewManager, IPaymentDataContext context);

        /// <summary>
        /// Операция возврата среди оплат, инициированная из админки, с последующим открытием заказа отмены оплаты
        /// </summary>
        /// <param name="sum"></param>
        /// <param name="paymentTypeId"></param>
        /// <param name="pointOfSale"></param>
        /// <param name="cashier"></param>
        /// <param name="printer"></param>
        /// <param name="viewManager"></param>
        void ReturnPaymentWithoutOrder(decimal sum, Guid paymentTypeId, [NotNull] IPointOfSale pointOfSale, [NotNull] IUser cashier, IReceiptPrinter printer, [NotNull] IViewManager viewManager);

        /// <summary>
        /// Оплата без показа интерфейсов
        /// </summary> 
        /// <param name="sum">Сумма для оплаты</param>
        /// <param name="orderId">Id оплачиваемого заказа</param>
        /// <param name="paymentTypeId">Тип оплаты заказа</param>
        /// <param name="transactionId">Id транзакции в платежной системе</param>
        /// <param name="pointOfSale">Точка продаж</param>
        /// <param name="cashier">Кассир</param>
        /// <param name="printer">Сервис печати</param>
        /// <param name="context">Запоминатель контекста оплаты</param>
        void PaySilently(decimal sum, Guid orderId, Guid paymentTypeId, Guid transactionId, [NotNull] IPointOfSale pointOfSale, [NotNull] IUser cashier, IReceiptPrinter printer, IPaymentDataContext context);

        /// <summary>
        /// Отмена оплаты во внешней платежной системе
        /// </summary>
        /// <param name="sum">Сумма оплаты</param>
        /// <param name="orderId">Id оплачиваемого счета</param>
        /// <param name="paymentTypeId">Тип оплаты</param>
        /// <param name="transactionId">Id транзакции в платежной системе</param>
        /// <param name="pointOfSale">Точка продаж</param>
        /// <param name="cashier">Кассир</param>
        /// <param name="printer">Сервис печати</param>
        /// <param name="context">Запоминатель контекста оплаты</param>
        void EmergencyCancelPaymentSilently(decimal sum, Guid? orderId, Guid paymentTypeId, Guid transactionId, [NotNull] IPointOfSale pointOfSale, [NotNull] IUser cashier, IReceiptPrinter printer, IPaymentDataContext context);

        /// <summary>
        /// Можно ли оплатить без интерфейсов RMS
        /// </summary>
        /// <param name="sum">Сумма оплаты</param>
        /// <param name="orderId">Id оплачиваемого счета</param>
        /// <param name="paymentTypeId">Тип оплаты</param>
        /// <param name="context">Запоминатель контекста оплаты</param>
        bool CanPaySilently(decimal sum, Guid? orderId, Guid paymentTypeId, IPaymentDataContext context);
    }
}
