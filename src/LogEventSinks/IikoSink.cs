using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;
using Serilog.Parsing;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;
        
        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            // Rendering happens once up front because every branch sends the same text.
            var render = logEvent.RenderMessage(_formatProvider);
            // Errors and Fatal events carrying an exception are checked first so the exception reaches
            // the host log alongside the message.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(render, logEvent.Exception);
                return;
            }
            
            if(logEvent.Level >= LogEventLevel.Error)
            {
                PluginContext.Log.Error(render);
                return;
            }
            
            // Only Information maps to Info; Verbose, Debug and Warning fall through to Warn.
            if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(render);
                return;
            }
                
            PluginContext.Log.Warn(render);
        }
    }
}
