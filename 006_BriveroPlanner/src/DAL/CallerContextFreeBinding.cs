/*
 * Wraps the inner request channel factory and every request channel it makes in pass-through
 * objects. Each property lookup, open, close and abort is forwarded to the inner object. The one
 * change is in the synchronous Request, which clears SynchronizationContext.Current for the length
 * of the inner call and then restores it. Only the request-reply channel shape can be built, so
 * the binding works for plain request-reply contracts alone.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.Threading;

namespace Brivero.Planner.DAL
{
    // Mono's HttpWebRequest awaits without ConfigureAwait(false). A WCF call made on the UI thread
    // can start its wait for the response there; that wait then belongs to the Windows Forms
    // synchronization context, its continuation is posted to the UI thread, which is blocked in
    // the call, and the call never returns. This binding element (App.config, customBinding
    // "callerContextFree") makes the channel's request run without the caller's context.
    public class CallerContextFreeElement : BindingElementExtensionElement
    {
        public override Type BindingElementType => typeof(CallerContextFreeBindingElement);

        protected override BindingElement CreateBindingElement() => new CallerContextFreeBindingElement();
    }

    public class CallerContextFreeBindingElement : BindingElement
    {
        public override BindingElement Clone() => new CallerContextFreeBindingElement();

        /// <summary>
        /// Asks the rest of the binding stack, so properties that lower elements expose (such as
        /// the message version) stay reachable through this element.
        /// </summary>
        public override T GetProperty<T>(BindingContext context) => context.GetInnerProperty<T>();

        /// <summary>
        /// Reports false for any other channel shape, or when the inner elements cannot build a
        /// request factory, so WCF will not choose this binding for those contracts.
        /// </summary>
        public override bool CanBuildChannelFactory<TChannel>(BindingContext context) =>
            typeof(TChannel) == typeof(IRequestChannel) && context.CanBuildInnerChannelFactory<TChannel>();

        /// <summary>
        /// The cast holds only because CanBuildChannelFactory has limited TChannel to
        /// IRequestChannel; with any other type it would throw InvalidCastException.
        /// </summary>
        public override IChannelFactory<TChannel> BuildChannelFactory<TChannel>(BindingContext context) =>
            (IChannelFactory<TChannel>)new Factory(context.BuildInnerChannelFactory<IRequestChannel>());

        class Factory : ChannelFactoryBase<IRequestChannel>
        {
            readonly IChannelFactory<IRequestChannel> _inner;

            public Factory(IChannelFactory<IRequestChannel> inner) { _inner = inner; }

            public override T GetProperty<T>() => _inner.GetProperty<T>();

            /// <summary>
            /// Passing this factory as manager means the channel's DefaultSendTimeout comes from
            /// this factory's own timeout settings.
            /// </summary>
            protected override IRequestChannel OnCreateChannel(EndpointAddress address, Uri via) => new Channel(this, _inner.CreateChannel(address, via));

            protected override void OnOpen(TimeSpan timeout) => _inner.Open(timeout);

            protected override IAsyncResult OnBeginOpen(TimeSpan timeout, AsyncCallback callback, object state) => _inner.BeginOpen(timeout, callback, state);

            protected override void OnEndOpen(IAsyncResult result) => _inner.EndOpen(result);

            /// <summary>
            /// The base call first closes the channels this factory created, and only then is the
            /// inner factory closed beneath them.
            /// </summary>
            protected override void OnClose(TimeSpan timeout) { base.OnClose(timeout); _inner.Close(timeout); }

            protected override void OnAbort() { base.OnAbort(); _inner.Abort(); }
        }

        class Channel : ChannelBase, IRequestChannel
        {
            readonly IRequestChannel _inner;

            public Channel(ChannelManagerBase manager, IRequestChannel inner) : base(manager) { _inner = inner; }

            public EndpointAddress RemoteAddress => _inner.RemoteAddress;

            public Uri Via => _inner.Via;

            public override T GetProperty<T>() => _inner.GetProperty<T>();

            public Message Request(Message message) => Request(message, DefaultSendTimeout);

            public Message Request(Message message, TimeSpan timeout)
            {
                // The thread's context is kept so it can be put back; on the UI thread it is the
                // Windows Forms context.
                var caller = SynchronizationContext.Current;
                // With no context set, awaits inside the inner request capture none, and their
                // continuations run on thread-pool threads instead of waiting for the blocked
                // caller.
                SynchronizationContext.SetSynchronizationContext(null);
                try
                {
                    return _inner.Request(message, timeout);
                }
                finally
                {
                    // Runs even when the inner call throws or times out, and always on the same
                    // thread, so the caller never comes back without its context.
                    SynchronizationContext.SetSynchronizationContext(caller);
                }
            }

            /// <summary>
            /// Asynchronous requests pass straight through and keep whatever context the caller
            /// has; only the synchronous Request clears it.
            /// </summary>
            public IAsyncResult BeginRequest(Message message, AsyncCallback callback, object state) => _inner.BeginRequest(message, callback, state);

            public IAsyncResult BeginRequest(Message message, TimeSpan timeout, AsyncCallback callback, object state) => _inner.BeginRequest(message, timeout, callback, state);

            public Message EndRequest(IAsyncResult result) => _inner.EndRequest(result);

            /// <summary>
            /// The channel's own lifecycle is forwarded unchanged, so opening or closing the
            /// wrapper opens or closes the inner channel.
            /// </summary>
            protected override void OnAbort() => _inner.Abort();

            protected override void OnClose(TimeSpan timeout) => _inner.Close(timeout);

            protected override IAsyncResult OnBeginClose(TimeSpan timeout, AsyncCallback callback, object state) => _inner.BeginClose(timeout, callback, state);

            protected override void OnEndClose(IAsyncResult result) => _inner.EndClose(result);

            protected override void OnOpen(TimeSpan timeout) => _inner.Open(timeout);

            protected override IAsyncResult OnBeginOpen(TimeSpan timeout, AsyncCallback callback, object state) => _inner.BeginOpen(timeout, callback, state);

            protected override void OnEndOpen(IAsyncResult result) => _inner.EndOpen(result);
        }
    }
}
