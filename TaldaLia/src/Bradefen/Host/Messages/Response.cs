using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Bradefen.Interfaces.BL;

namespace Bradefen.Host.Messages
{
    /// <summary>
    /// Base response object for every service web method
    /// </summary>
    [DataContract]
    public class Response
    {
        /// <summary>
        /// The status code of this response
        /// </summary>
        [DataMember]
        public StatusCode Status { get; set; }

        /// <summary>
        /// The message to display or log
        /// </summary>
        [DataMember]
        public string Message { get; set; }

        /// <summary>
        /// The message code
        /// </summary>
        [DataMember]
        public int MessageCode { get; set; }

        /// <summary>
        /// Gets a failed response
        /// </summary>
        /// <param name="message">the message to return</param>
        /// <param name="status">the status, default failed</param>
        /// <returns>a new failed response object</returns>
        public static Response AsFailure(string message, StatusCode status = StatusCode.Failed)
        {
            // MessageCode stays 0 here, unlike FromResult, which falls back to
            // DefaultMessageCodes.DefaultMessage.
            return new Response { Message = message, Status = status };
        }

        /// <summary>
        /// Gets a successful response
        /// </summary>
        /// <returns>a new successful response</returns>
        public static Response AsSuccess()
        {
            // Message and MessageCode keep their defaults, null and 0.
            return new Response { Status = StatusCode.Success };
        }

        #region Helpers

        /// <summary>
        /// Determines the state of a (business) response and maps it to a new web service response object
        /// </summary>
        /// <param name="success">whether or not the request was successful</param>
        /// <param name="message">the message, in error cases</param>
        /// <returns>a (non-generic) response</returns>
        public static Response Determine(bool success, string message)
        {
            // The message is used only on failure and is dropped on success.
            if (success)
            {
                return AsSuccess();
            }
            else
            {
                return AsFailure(message);
            }
        }

        /// <summary>
        /// Converts a business view <see cref="Result" />
        /// to a web service response object
        /// </summary>
        /// <param name="result">the bl object</param>
        /// <returns>the new response object</returns>
        public static Response FromResult(Result result)
        {
            // Maps a business result without data. MessageCode falls back to the default code when
            // the business result gives none.
            return new Response()
            {
                Status = DetermineStatus(result.Status),
                Message = result.Message,
                MessageCode = result.MessageCode.GetValueOrDefault(DefaultMessageCodes.DefaultMessage)
            };
        }

        /// <summary>
        /// Only Success and Warning count as success. Error and any unlisted value become Failed.
        /// </summary>
        protected static StatusCode DetermineStatus(ResultStatus resultStatus)
        {
            switch (resultStatus)
            {
                case ResultStatus.Success:
                case ResultStatus.Warning:
                    return StatusCode.Success;

                case ResultStatus.Error:
                default:
                    return StatusCode.Failed;
            }
        }

        #endregion
    }

    /// <summary>
    /// Generic response object, containing a result object
    /// </summary>
    /// <typeparam name="T">the result type</typeparam>
    [DataContract]
    public class Response<T> : Response
    {
        /// <summary>
        /// Init new response
        /// </summary>
        public Response() 
        { 
            // Result starts as an empty list, so responses built by object initializers serialize
            // [] rather than null unless Result is overwritten.
            Result = new List<T>();
        }

        /// <summary>
        /// The result of this web service method call
        /// </summary>
        [DataMember]
        public List<T> Result { get; set; }

        /// <summary>
        /// Gets a failed response
        /// </summary>
        /// <param name="message">the message to return</param>
        /// <param name="status">the status, default failed</param>
        /// <returns>a new failed response object</returns>
        public static Response<T> AsFailure(string message, StatusCode status = StatusCode.Failed)
        {
            // Hides the base AsFailure so callers get a Response<T>. Result stays the empty list
            // from the constructor, and MessageCode stays 0.
            return new Response<T> { Message = message, Status = status };
        }

        /// <summary>
        /// Gets a successful response, wrapping the input values
        /// </summary>
        /// <param name="data">the data</param>
        /// <returns>a new successful response</returns>
        public static Response<T> AsSuccess(T data)
        {
            // Always exactly one element, even if data is null.
            return new Response<T> { Result = new List<T> { data }, Status = StatusCode.Success };
        }

        /// <summary>
        /// Gets a successful response, wrapping the input values
        /// </summary>
        /// <param name="data">the data</param>
        /// <returns>a new successful response</returns>
        public static Response<T> AsSuccess(IEnumerable<T> data)
        {
            // data must not be null: ToList throws ArgumentNullException on null.
            return new Response<T> { Result = data.ToList(), Status = StatusCode.Success };
        }

        #region Helper methods

        /// <summary>
        /// Determines the state of a (business) response and maps it to a new web service response object
        /// </summary>
        /// <param name="data">the result data</param>
        /// <param name="message">the message, in error cases</param>
        /// <returns>a response containing the data</returns>
        public static Response<T> Determine(T data, string message)
        {
            // Success is decided by DefaultValidation. For example, Determine(false, "x") fails,
            // while Determine(0, "x") succeeds because a boxed 0 is not null.
            return Determine(data, message, DefaultValidation(data));
        }

        /// <summary>
        /// Determines the state of a (business) response and maps it to a new web service response object
        /// </summary>
        /// <param name="data">the result data</param>
        /// <param name="message">the message, in error cases</param>
        /// <param name="validation">whether or not this request is success according to data</param>
        /// <returns>a response containing the data</returns>
        public static Response<T> Determine(T data, string message, bool validation)
        {
            // On failure the data is discarded and Result stays empty.
            if (validation)
            {
                return AsSuccess(data);
            }
            else
            {
                return AsFailure(message);
            }
        }

        /// <summary>
        /// Determines the status of a (business) response and maps it to a new web service response object
        /// </summary>
        /// <param name="data">the result data</param>
        /// <param name="message">the message, in error cases</param>
        /// <returns>a response containing the data</returns>
        public static Response<T> Determine(IEnumerable<T> data, string message)
        {
            // Only a null sequence fails; an empty sequence counts as success with an empty
            // Result.
            return Determine(data, message, DefaultValidation(data));
        }

        /// <summary>
        /// Determines the state of a (business) response and maps it to a new web service response object
        /// </summary>
        /// <param name="data">the result data</param>
        /// <param name="message">the message, in error cases</param>
        /// <param name="validation">whether or not this request is success according to data</param>
        /// <returns>a response containing the data</returns>
        public static Response<T> Determine(IEnumerable<T> data, string message, bool validation)
        {
            // If validation is true, data must not be null, or AsSuccess throws.
            if (validation)
            {
                return AsSuccess(data);
            }
            else
            {
                return AsFailure(message);
            }
        }

        /// <summary>
        /// Converts a <see cref="Result"/> from the business view into a web service response, wrapping the given data
        /// </summary>
        /// <param name="result">the result from the business view</param>
        /// <param name="value">the data to wrap</param>
        /// <returns>the (new) response, containing the data or an error message</returns>
        public static Response<T> FromBLResult(Result result, T value)
        {
            // Status and message come from the business result; the value is then attached whether
            // the result succeeded or not.
            Response<T> res = FromBLResult(result);

            // Replaces the constructor's empty list, so failed results also carry one element,
            // possibly null or default.
            res.Result = new List<T> { value };
            return res;
        }

        /// <summary>
        /// Converts a <see cref="Result"/> from the business view into a web service response
        /// </summary>
        /// <param name="result">the result from the business view</param>
        /// <returns>the (new) response</returns>
        public static Response<T> FromBLResult(Result result)
        {
            // Result keeps the constructor's empty list.
            return new Response<T>()
            {
                Status = Response.DetermineStatus(result.Status),
                Message = result.Message,
                MessageCode = result.MessageCode.GetValueOrDefault(DefaultMessageCodes.DefaultMessage)
            };
        }

        /// <summary>
        /// Converts a <see cref="Result{TResult}"/> from the business view into a web service response
        /// </summary>
        /// <typeparam name="TResult">the source result data type</typeparam>
        /// <param name="result">the result from the business view</param>
        /// <returns>the (new) response</returns>
        public static Response<T> FromBLResult<TResult>(Result<TResult> result)
        {
            // If the payload is already a sequence of T, its elements are copied. With T = char a
            // string payload matches, so "ab" becomes ['a','b'].
            if (result.Data is IEnumerable<T>)
            {
                return FromBLResult(result, result.Data as IEnumerable<T>);
            }
            else if (typeof(T).IsValueType && result.Data == null)
            {
                // A null payload for a value-type T cannot be cast to T, so Result becomes null
                // instead.
                return FromBLResult(result, null as IEnumerable<T>);
            }
            // The payload must be a T or null; any other type throws InvalidCastException. A null
            // payload with a reference-type T yields a one-element list holding null.
            return FromBLResult(result, (T)(object)result.Data);
        }

        /// <summary>
        /// Converts a <see cref="Result{TResult}"/> from the business view into a web service response, wrapping the given data
        /// </summary>
        /// <typeparam name="TResult">the type argument of the source result</typeparam>
        /// <param name="result">the result from the business view</param>
        /// <param name="data">the data to wrap</param>
        /// <returns>the (new) response, containing the data or an error message</returns>
        public static Response<T> FromBLResult<TResult>(Result<TResult> result, T data)
        {
            // Wraps data as a one-element list, so even null data yields one element.
            return FromBLResult(result, new List<T> { data });
        }

        /// <summary>
        /// Converts a <see cref="Result{TResult}"/>  from the business view into a web service response, wrapping the given data
        /// </summary>
        /// <typeparam name="TResult">the source result data type</typeparam>
        /// <param name="result">the result from the business view</param>
        /// <param name="data">the data to wrap</param>
        /// <returns>the (new) response</returns>
        public static Response<T> FromBLResult<TResult>(Result<TResult> result, IEnumerable<T> data)
        {
            // Unlike the constructor default, a null data argument leaves Result null rather than
            // empty.
            return new Response<T>()
            {
                Status = Response.DetermineStatus(result.Status),
                Message = result.Message,
                MessageCode = result.MessageCode.GetValueOrDefault(DefaultMessageCodes.DefaultMessage),
                Result = data != null ? data.ToList() : null,
            };
        }

        /// <summary>
        /// Independend object.. determines validation from data 
        /// </summary>
        /// <param name="param">the param</param>
        /// <returns>true on success</returns>
        private static bool DefaultValidation(T param)
        {
            // Boolean data is judged by its value. Other value types are always non-null when
            // boxed, so they always pass.
            return param is bool ? (bool)(object)param : param != null;
        }

        /// <summary>
        /// Generic enumerable.. determines validation from data 
        /// </summary>
        /// <param name="param">the param</param>
        /// <returns>true on success</returns>
        private static bool DefaultValidation(IEnumerable<T> param)
        {
            // Emptiness is not checked; only null fails.
            return param != null;
        }
        #endregion
    }
}
