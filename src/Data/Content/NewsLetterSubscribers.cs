/*
 * Gives static create, update, list, get, delete and run-command calls for the
 * /Content/NewsLetterSubscribers endpoints. Each call serializes its input where there is one,
 * sends it through RequestHelper and deserializes the response text. List joins paging and sort
 * parameters to the query tail that AddFilters builds from whichever optional filters are
 * non-null. Nothing is cached or shared between calls.
 */
using Telmera.Coworking.API.Connector.Enums;
using Telmera.Coworking.API.Connector.Utils;
using Telmera.Coworking.API.Connector.Http;
using Telmera.Coworking.API.Connector.Json;
using System;
using System.Text;
using Telmera.Coworking.API.Connector.Model;
using Telmera.Coworking.API.Connector.Model.Content;
namespace Telmera.Coworking.API.Connector.Data.Content
{
	public class NewsLetterSubscribers
	{
		#region CRUD operations - Code generated using the CodeGenerator project

		public static ActionConfirmation<NewsLetterSubscriber> Create(NewsLetterSubscriber newApiRecord)
		{
			string path = "/Content/NewsLetterSubscribers";
			string content = Serializer<NewsLetterSubscriber>.Serialize(newApiRecord);
			return Deserializer<ActionConfirmation<NewsLetterSubscriber>>.Deserialize(RequestHelper.Post(path, content));
		}

		public static ActionConfirmation<NewsLetterSubscriber> Update(NewsLetterSubscriber existingRecord)
		{
			// No id is placed in the path, so the record to change is identified only by the Id
			// serialized in the body.
			string path = "/Content/NewsLetterSubscribers/";
			string content = Serializer<NewsLetterSubscriber>.Serialize(existingRecord);
			return Deserializer<ActionConfirmation<NewsLetterSubscriber>>.Deserialize(RequestHelper.Put(path, content));
		}

		public static BaseList<NewsLetterSubscriber> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? business = null, string name = null, string companyname = null, string language = null, string email = null, string visitreason = null, bool? active = null, bool? viewed = null, bool? clicked = null, int? groups = null, DateTime? from_NewsLetterSubscriber_CreatedOn = null, DateTime? from_NewsLetterSubscriber_UpdatedOn = null, DateTime? to_NewsLetterSubscriber_CreatedOn = null, DateTime? to_NewsLetterSubscriber_UpdatedOn = null)
		{
			// The filters are passed to AddFilters by position in its exact parameter order.
			// Several share a type, so swapping two strings, two bools or two DateTimes here would
			// still compile but send the wrong filter. For example, active: true with groups: 4
			// appends NewsLetterSubscriber_active=True&NewsLetterSubscriber_groups=4& after
			// orderBy=Id&.
			string path = string.Format("/Content/NewsLetterSubscribers?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField) + AddFilters(business, name, companyname, language, email, visitreason, active, viewed, clicked, groups, from_NewsLetterSubscriber_CreatedOn, from_NewsLetterSubscriber_UpdatedOn, to_NewsLetterSubscriber_CreatedOn, to_NewsLetterSubscriber_UpdatedOn);
			string content = RequestHelper.Get(path);
			return Deserializer<BaseList<NewsLetterSubscriber>>.Deserialize(content);
		}

		public static NewsLetterSubscriber Get(int id)
		{
			string path = string.Format("/Content/NewsLetterSubscribers/{0}", id);
			string content = RequestHelper.Get(path);
			return Deserializer<NewsLetterSubscriber>.Deserialize(content);
		}
		public static ActionConfirmation<NewsLetterSubscriber> Delete(NewsLetterSubscriber record)
		{
			// This overload needs a non-null record because it reads record.Id without a check.
			return Delete(record.Id);
		}

		public static ActionConfirmation<NewsLetterSubscriber> Delete(int id)
		{
			string path = string.Format("/Content/NewsLetterSubscribers/{0}", id);

			string content = RequestHelper.Delete(path);
			return Deserializer<ActionConfirmation<NewsLetterSubscriber>>.Deserialize(content);
		}

		public static ActionConfirmation RunAction(string commandKey, int[] ints)
		{
			string path = "/Content/NewsLetterSubscribers/runcommand";
			// The server receives a single object that holds both Ints and CommandKey, posted to
			// the runcommand path under the collection.
			var postData = new
			{
				Ints = ints,
				CommandKey = commandKey
			};
			string content = Serializer<object>.Serialize(postData);
			return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(path, content));
		}

		private static string AddFilters(int? business = null, string name = null, string companyname = null, string language = null, string email = null, string visitreason = null, bool? active = null, bool? viewed = null, bool? clicked = null, int? groups = null, DateTime? from_NewsLetterSubscriber_CreatedOn = null, DateTime? from_NewsLetterSubscriber_UpdatedOn = null, DateTime? to_NewsLetterSubscriber_CreatedOn = null, DateTime? to_NewsLetterSubscriber_UpdatedOn = null)
		{
			// A null argument leaves no trace in the query, and each non-null one adds a pair that
			// ends in &. The pairs come out in the order of the if blocks below, not in the order
			// of the parameters.
			StringBuilder filters = new StringBuilder("");
			if (business != null)
			{
				filters.Append("NewsLetterSubscriber_business=" + business + "&");
			}
			if(name != null)
			{
				filters.Append("NewsLetterSubscriber_name=" + UrlUtils.UrlEncode(name) + "&");
			}
			if(companyname != null)
			{
				filters.Append("NewsLetterSubscriber_companyname=" + UrlUtils.UrlEncode(companyname) + "&");
			}
			if(language != null)
			{
				// Unlike name, companyname, email and visitreason, language goes in without
				// UrlUtils.UrlEncode, so its text reaches the query exactly as given.
				filters.Append("NewsLetterSubscriber_language=" + language + "&");
			}
			if(email != null)
			{
				filters.Append("NewsLetterSubscriber_email=" + UrlUtils.UrlEncode(email) + "&");
			}
			if(visitreason != null)
			{
				filters.Append("NewsLetterSubscriber_visitreason=" + UrlUtils.UrlEncode(visitreason) + "&");
			}
			if (active != null)
			{
				// A nullable bool is concatenated through ToString, giving True or False with a
				// capital letter. The same holds for viewed and clicked.
				filters.Append("NewsLetterSubscriber_active=" + active + "&");
			}
			if (viewed != null)
			{
				filters.Append("NewsLetterSubscriber_viewed=" + viewed + "&");
			}
			if (clicked != null)
			{
				filters.Append("NewsLetterSubscriber_clicked=" + clicked + "&");
			}
			if (groups != null)
			{
				filters.Append("NewsLetterSubscriber_groups=" + groups + "&");
			}
			if (from_NewsLetterSubscriber_CreatedOn != null)
			{
				// Created and updated bounds are formatted with the invariant culture to the
				// second, with no offset and no fraction. A from and a to value can be given
				// separately to make an open or closed range.
				filters.Append("from_NewsLetterSubscriber_CreatedOn=" + from_NewsLetterSubscriber_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_NewsLetterSubscriber_CreatedOn != null)
			{
				filters.Append("to_NewsLetterSubscriber_CreatedOn=" + to_NewsLetterSubscriber_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (from_NewsLetterSubscriber_UpdatedOn != null)
			{
				filters.Append("from_NewsLetterSubscriber_UpdatedOn=" + from_NewsLetterSubscriber_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_NewsLetterSubscriber_UpdatedOn != null)
			{
				filters.Append("to_NewsLetterSubscriber_UpdatedOn=" + to_NewsLetterSubscriber_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			return filters.ToString();
		}

		#endregion

	}
}
