// A plain stand-in for the Front, the point-of-sale program that hosts the plugins and can't be had here.
// It keeps the buttons that a plugin adds and presses them with its own stand-in view manager, printer and cash register.
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Front.Api;
using Brarovo.Front.Api.Data.Device;
using Brarovo.Front.Api.Data.Orders;
using Brarovo.Front.Api.UI;

namespace Brarovo.Front.Stubs
{
    public sealed class FrontHost : IPluginIntegrationService
    {
        private readonly List<Button> buttons = new List<Button>();
        private readonly List<ButtonOnClosedOrderView> closedOrderButtons = new List<ButtonOnClosedOrderView>();
        private readonly List<ButtonOnPastOrderView> pastOrderButtons = new List<ButtonOnPastOrderView>();

        public IViewManager ViewManager { get; } = new StubViewManager();

        public IReceiptPrinter Printer { get; } = new StubReceiptPrinter();

        public ICashRegisterInfo CashRegister { get; } = new StubCashRegister();

        public int ShownButtonCount => buttons.Count + closedOrderButtons.Count + pastOrderButtons.Count;

        public IDisposable AddButton(Button button)
        {
            return Add(buttons, button);
        }

        public IDisposable AddButtonOnClosedOrderView(ButtonOnClosedOrderView button)
        {
            return Add(closedOrderButtons, button);
        }

        public IDisposable AddButtonOnPastOrderView(ButtonOnPastOrderView button)
        {
            return Add(pastOrderButtons, button);
        }

        public void Press(string caption)
        {
            buttons.First(button => button.Caption == caption).PerformAction(ViewManager, Printer);
        }

        public void PressOnClosedOrder(string caption, IOrder order)
        {
            closedOrderButtons.First(button => button.Caption == caption).PerformAction(order, CashRegister, ViewManager);
        }

        public void PressOnPastOrder(string caption, Guid orderId)
        {
            pastOrderButtons.First(button => button.Caption == caption).PerformAction(orderId, CashRegister, ViewManager);
        }

        private static IDisposable Add<T>(List<T> list, T button)
        {
            list.Add(button);
            return new Removal(() => list.Remove(button));
        }

        private sealed class Removal : IDisposable
        {
            private readonly Action remove;

            public Removal(Action remove)
            {
                this.remove = remove;
            }

            public void Dispose()
            {
                remove();
            }
        }

        public sealed class StubOrder : IOrder
        {
        }

        private sealed class StubViewManager : IViewManager
        {
        }

        private sealed class StubReceiptPrinter : IReceiptPrinter
        {
        }

        private sealed class StubCashRegister : ICashRegisterInfo
        {
        }
    }
}
