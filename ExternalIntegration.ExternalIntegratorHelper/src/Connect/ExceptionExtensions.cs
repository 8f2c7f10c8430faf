namespace ExternalIntegration.ExternalIntegratorHelper.Connect.ConnectErrorHandling
{
    using System;
    using System.Text;

    public static class ExceptionExtensions
    {
        /// <summary>
        /// Every message from the exception down its inner exceptions, one a line, then its stack trace.
        /// </summary>
        public static string GetAllMessagesAndStackTrace(this Exception exception)
        {
            var text = new StringBuilder();
            for (var inner = exception; inner != null; inner = inner.InnerException)
            {
                text.AppendLine(inner.Message);
            }

            return text.Append(exception.StackTrace).ToString();
        }
    }
}
