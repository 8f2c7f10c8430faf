// Stands in for the platform's services: the one answer table that every service client stand-in
// asks. The host part (an example, a test) registers, per request type, the function that computes
// the response; a request type with none registered is answered with null, as by a service that
// found nothing.
using System;
using System.Collections.Concurrent;

namespace Stubs
{
    public static class ServiceAnswers
    {
        private static readonly ConcurrentDictionary<Type, Func<object, object>> answers = new ConcurrentDictionary<Type, Func<object, object>>();

        public static void Register<TRequest, TResponse>(Func<TRequest, TResponse> answer)
        {
            answers[typeof(TRequest)] = request => answer((TRequest)request);
        }

        public static TResponse Answer<TResponse>(object request) where TResponse : class
        {
            Func<object, object> answer;
            return answers.TryGetValue(request.GetType(), out answer) ? (TResponse)answer(request) : null;
        }
    }

    /// <summary>
    /// Base of the service client stand-ins: made with an endpoint name, and passing each request to the answer table.
    /// </summary>
    public abstract class ServiceClientBase : IDisposable
    {
        protected ServiceClientBase(string endpointConfigurationName)
        {
        }

        protected TResponse Call<TResponse>(object request) where TResponse : class
        {
            return ServiceAnswers.Answer<TResponse>(request);
        }

        public void Dispose()
        {
        }
    }
}
