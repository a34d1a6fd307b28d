/*
 * Defines the serializable result shape, with a message, a status and an optional typed payload,
 * and converts it to and from the Result<T> type.
 */
using Bradefen.Interfaces.BL;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Messages
{
	[DataContract]
	public class ResultDTO
	{
		/// <summary>
		/// new ResultDTO() binds here instead of to the all-optional overload, so Status stays at
		/// its enum default rather than being set to Success.
		/// </summary>
		public ResultDTO() { }

		public ResultDTO(ResultStatus state = ResultStatus.Success, string message = null)
		{
			Message = message;
			Status = state;
		}

		[DataMember]
		public string Message { get; set; }

		[DataMember]
		public ResultStatus Status { get; set; }
	}

	[DataContract]
	public class ResultDTO<T> : ResultDTO
	{
		public ResultDTO() { }

		public ResultDTO(T data, ResultStatus state = ResultStatus.Success, string message = null) : base(state, message)
		{
			Data = data;
		}

		[DataMember]
		public T Data { get; set; }

	}

	public static class ResultDTOExtension
	{
		public static ResultDTO<T> ToResultDTO<T>(this Result<T> result)
		{
			return new ResultDTO<T>(result.Data, result.Status, result.Message);
		}

		public static ResultDTO<D> ToResultDTO<T, D>(this Result<T> result, D data)
		{
			return new ResultDTO<D>(data, result.Status, result.Message);
		}

		/// <summary>
		/// Success keeps only Data, and Warning keeps both Data and Message. Every other status
		/// becomes an error that carries only Message, so Data is dropped.
		/// </summary>
		public static Result<T> ToResult<T>(this ResultDTO<T> result)
		{
			if (result.Status == ResultStatus.Success)
			{
				return Result<T>.AsSuccess(result.Data);
			}
			if (result.Status == ResultStatus.Warning)
			{
				return Result<T>.AsWarning(result.Data, result.Message);
			}
			return Result<T>.AsError(result.Message);
		}
	}

}
