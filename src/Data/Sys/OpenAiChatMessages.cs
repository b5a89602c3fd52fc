using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Telmera.Coworking.API.Connector.Json;
using Telmera.Coworking.API.Connector.Model.Sys;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Utils;

namespace Telmera.Coworking.API.Connector.Data.Sys
{
	/// <summary>
	/// Static wrapper over /Sys/OpenAiChatMessages. The public constructor sets up nothing, and
	/// every member is static, so an instance is never needed.
	/// </summary>
	public class OpenAiChatMessages
	{
		#region Constructor

		public OpenAiChatMessages()
        {
		}

		#endregion

		public static  ActionConfirmation<OpenAiChatMessage> Create(OpenAiChatMessage newApiRecord)
		{
			string url = string.Format("/Sys/OpenAiChatMessages");

			var json = Serializer<OpenAiChatMessage>.Serialize(newApiRecord);

			var response = RequestHelper.Post(url, json);

			var apiResponse = Deserializer<ActionConfirmation<OpenAiChatMessage>>.Deserialize(response);

			return apiResponse;
		}

		public static  ActionConfirmation<OpenAiChatMessage> Update(OpenAiChatMessage existingRecord)
		{
			// The URL carries no id, so the message being updated is identified only by the Id
			// inside the serialized body.
			string url = string.Format("/Sys/OpenAiChatMessages/");

			var json = Serializer<OpenAiChatMessage>.Serialize(existingRecord);

			var response = RequestHelper.Put(url, json);

			var apiResponse = Deserializer<ActionConfirmation<OpenAiChatMessage>>.Deserialize(response);

			return apiResponse;
		}

		public static  BaseList<OpenAiChatMessage> List(
			int page = 1,
			int size = 25,
			string sortField = "Id",
			eSortDirection dir = eSortDirection.Ascending,

			int? business = null,
			int? user = null,
			string action = null,
			string content = null,
			System.Guid? chatsession = null,
			string respondername = null,
			string chatmessagerole = null,
			int? rating = null,

			DateTime? from_OpenAiChatMessage_CreatedOn = null,
			DateTime? from_OpenAiChatMessage_UpdatedOn = null,
			DateTime? to_OpenAiChatMessage_CreatedOn = null,
			DateTime? to_OpenAiChatMessage_UpdatedOn = null)
		{
			// The parameters always end in "&" so filter pairs can be appended. With the defaults
			// the URL becomes "/Sys/OpenAiChatMessages?page=1&size=25&dir=Ascending&orderBy=Id&".
			// The direction is sent as the enum member name.
			string parms = $"page={page}&size={size}&dir={dir}&orderBy={sortField}&";

			// Arguments are passed by position and the four dates share one type. Reordering them
			// here or in the AddFilters signature silently swaps the ranges.
			parms += AddFilters(business, user, action, content, chatsession, respondername, chatmessagerole, rating, from_OpenAiChatMessage_CreatedOn, from_OpenAiChatMessage_UpdatedOn, to_OpenAiChatMessage_CreatedOn, to_OpenAiChatMessage_UpdatedOn);

			string url = $"/Sys/OpenAiChatMessages?{parms}";

			var json = RequestHelper.Get(url);

			var response = Deserializer<BaseList<OpenAiChatMessage>>.Deserialize(json);

			return response;
		}

		public static OpenAiChatMessage Get(int id)
		{
			string url = $"/Sys/OpenAiChatMessages/{id}";

			var json = RequestHelper.Get(url);

			var response = Deserializer<OpenAiChatMessage>.Deserialize(json);

			return response;
		}

		public static  ActionConfirmation<OpenAiChatMessage> Delete(OpenAiChatMessage ___record)
		{
			// Only the Id is used. A null record throws before any request is made.
			return Delete(___record.Id);
		}

		public static  ActionConfirmation<OpenAiChatMessage> Delete(int id)
		{
			var url = $"/Sys/OpenAiChatMessages/{id}";

			var json = RequestHelper.Delete(url);

			var response = Deserializer<ActionConfirmation<OpenAiChatMessage>>.Deserialize(json);

			return response;
		}

		public static ActionConfirmation RunAction(string commandKey, int[] ints, ActionParameter[] parameters = null)
		{
			string url = string.Format("/Sys/OpenAiChatMessages/runcommand");

			// The anonymous member names ints, action and parameters are the JSON keys the server
			// receives. When the caller omits parameters, it stays null.
			object postData = new { ints = ints, action = commandKey, parameters = parameters };

			var json = Serializer<object>.Serialize(postData);

			var response = RequestHelper.Post(url, json);

			var apiResponse = Deserializer<ActionConfirmation>.Deserialize(response);

			return apiResponse;
		}

		/// <summary>
		/// Returns "key=value&amp;" pairs for the given filters, or an empty string when none are
		/// set. Null skips a filter, but an empty string is still sent, e.g.
		/// "OpenAiChatMessage_content=&amp;".
		/// </summary>
		private static  string AddFilters(
			int? business = null,
			int? user = null,
			string action = null,
			string content = null,
			System.Guid? chatsession = null,
			string respondername = null,
			string chatmessagerole = null,
			int? rating = null,

			DateTime? from_OpenAiChatMessage_CreatedOn = null,
			DateTime? from_OpenAiChatMessage_UpdatedOn = null,
			DateTime? to_OpenAiChatMessage_CreatedOn = null,
			DateTime? to_OpenAiChatMessage_UpdatedOn = null)
		{
			StringBuilder parms = new StringBuilder("");

			if (business.HasValue)
			{
				parms.Append("OpenAiChatMessage_business=" + business.ToString() + "&");
			}
			if (user.HasValue)
			{
				parms.Append("OpenAiChatMessage_user=" + user.ToString() + "&");
			}
			if (action != null)
			{
				parms.Append("OpenAiChatMessage_action=" + action.ToString() + "&");
			}
			if (content != null)
			{
				parms.Append("OpenAiChatMessage_content=" + UrlUtils.UrlEncode(content) + "&");
			}
			if (chatsession.HasValue)
			{
				// A Guid renders in its default form of 32 hex digits in hyphenated 8-4-4-4-12
				// groups.
				parms.Append("OpenAiChatMessage_chatsession=" + chatsession.ToString() + "&");
			}
			if (respondername != null)
			{
				parms.Append("OpenAiChatMessage_respondername=" + UrlUtils.UrlEncode(respondername) + "&");
			}
			if (chatmessagerole != null)
			{
				parms.Append("OpenAiChatMessage_chatmessagerole=" + UrlUtils.UrlEncode(chatmessagerole) + "&");
			}
			if (rating.HasValue)
			{
				parms.Append("OpenAiChatMessage_rating=" + rating.ToString() + "&");
			}

			if (from_OpenAiChatMessage_CreatedOn.HasValue)
			{
				// Dates use "yyyy-MM-ddTHH:mm:ss" in the invariant culture, so the DateTime Kind
				// and fractional seconds are not sent.
				parms.Append("from_OpenAiChatMessage_CreatedOn=" + from_OpenAiChatMessage_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

			if (to_OpenAiChatMessage_CreatedOn.HasValue)
			{
				parms.Append("to_OpenAiChatMessage_CreatedOn=" + to_OpenAiChatMessage_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

			if (from_OpenAiChatMessage_UpdatedOn.HasValue)
			{
				parms.Append("from_OpenAiChatMessage_UpdatedOn=" + from_OpenAiChatMessage_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}

			if (to_OpenAiChatMessage_UpdatedOn.HasValue)
			{
				parms.Append("to_OpenAiChatMessage_UpdatedOn=" + to_OpenAiChatMessage_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}


			return parms.ToString();
		}

	}
}
