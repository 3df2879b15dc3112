/*
 * Pairs a caption with a callback; PerformAction passes the view manager and printer straight to
 * that callback.
 */
using System;
using Brarovo.Front.Api.Attributes.JetBrains;

namespace Brarovo.Front.Api.UI
{
    public sealed class Button : MarshalByRefObject
    {
        public string Caption
        {
            get { return caption; }
        }

        private readonly string caption;
        private readonly Action<IViewManager, IReceiptPrinter> action;

        /// <summary>
        /// Returning null gives the object no lease, so references to it from another application
        /// domain do not expire.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }

        public Button(string caption, Action<IViewManager, IReceiptPrinter> action)
        {
            this.caption = caption;
            this.action = action;
        }

        public void PerformAction([NotNull] IViewManager veiwManager, IReceiptPrinter printer)
        {
            // The constructor accepts a null action, which would then fail here with
            // NullReferenceException.
            action.Invoke(veiwManager, printer);
        }
    }
}
