/*
 * Maps the /Content/SubscriberActivities endpoints to static create, list, get, delete and
 * run-command methods, without keeping state between calls. Records and commands are serialized
 * with Serializer, sent through the matching RequestHelper verb, and the reply text is
 * deserialized into the return type. List filters by the linked subscriber and newsletter ids, by
 * text fields, and by the local creation time, either exactly or between from/to bounds, as well
 * as by the server-side creation and update times.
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
	public class SubscriberActivities
	{
		#region CRUD operations - Code generated using the CodeGenerator project

		public static ActionConfirmation<SubscriberActivity> Create(SubscriberActivity newApiRecord)
		{
			// The new record is posted to the collection path, and the reply is read as
			// ActionConfirmation<SubscriberActivity>.
			string path = "/Content/SubscriberActivities";
			string content = Serializer<SubscriberActivity>.Serialize(newApiRecord);
			return Deserializer<ActionConfirmation<SubscriberActivity>>.Deserialize(RequestHelper.Post(path, content));
		}

		public static BaseList<SubscriberActivity> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? newslettersubscriber = null, int? newsletter = null, string activiytype = null, string data = null, DateTime? createdonlocal = null, DateTime? from_SubscriberActivity_createdonlocal = null, DateTime? to_SubscriberActivity_createdonlocal = null, DateTime? from_SubscriberActivity_CreatedOn = null, DateTime? from_SubscriberActivity_UpdatedOn = null, DateTime? to_SubscriberActivity_CreatedOn = null, DateTime? to_SubscriberActivity_UpdatedOn = null)
		{
			// AddFilters takes these filters by position, so their order here must match its
			// parameter list. For example, newslettersubscriber: 7 with newsletter: 3 appends
			// SubscriberActivity_newslettersubscriber=7&SubscriberActivity_newsletter=3& after
			// orderBy=Id&. With no filters the query ends at the & that the format string leaves.
			string path = string.Format("/Content/SubscriberActivities?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField) + AddFilters(newslettersubscriber, newsletter, activiytype, data, createdonlocal, from_SubscriberActivity_createdonlocal, to_SubscriberActivity_createdonlocal, from_SubscriberActivity_CreatedOn, from_SubscriberActivity_UpdatedOn, to_SubscriberActivity_CreatedOn, to_SubscriberActivity_UpdatedOn);
			string content = RequestHelper.Get(path);
			return Deserializer<BaseList<SubscriberActivity>>.Deserialize(content);
		}

		public static SubscriberActivity Get(int id)
		{
			string path = string.Format("/Content/SubscriberActivities/{0}", id);
			string content = RequestHelper.Get(path);
			return Deserializer<SubscriberActivity>.Deserialize(content);
		}
		public static ActionConfirmation<SubscriberActivity> Delete(SubscriberActivity record)
		{
			// record.Id is dereferenced without a check, so the record must not be null.
			return Delete(record.Id);
		}

		public static ActionConfirmation<SubscriberActivity> Delete(int id)
		{
			string path = string.Format("/Content/SubscriberActivities/{0}", id);

			string content = RequestHelper.Delete(path);
			return Deserializer<ActionConfirmation<SubscriberActivity>>.Deserialize(content);
		}

		public static ActionConfirmation RunAction(string commandKey, int[] ints)
		{
			string path = "/Content/SubscriberActivities/runcommand";
			// The id array and the command key are posted together as one anonymous object to the
			// runcommand path under the collection.
			var postData = new
			{
				Ints = ints,
				CommandKey = commandKey
			};
			string content = Serializer<object>.Serialize(postData);
			return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(path, content));
		}

		private static string AddFilters(int? newslettersubscriber = null, int? newsletter = null, string activiytype = null, string data = null, DateTime? createdonlocal = null, DateTime? from_SubscriberActivity_createdonlocal = null, DateTime? to_SubscriberActivity_createdonlocal = null, DateTime? from_SubscriberActivity_CreatedOn = null, DateTime? from_SubscriberActivity_UpdatedOn = null, DateTime? to_SubscriberActivity_CreatedOn = null, DateTime? to_SubscriberActivity_UpdatedOn = null)
		{
			// Each non-null argument contributes exactly one pair ending in &, in the order of the
			// if blocks below. A call with all arguments null returns an empty string.
			StringBuilder filters = new StringBuilder("");
			if (newslettersubscriber != null)
			{
				filters.Append("SubscriberActivity_newslettersubscriber=" + newslettersubscriber + "&");
			}
			if (newsletter != null)
			{
				filters.Append("SubscriberActivity_newsletter=" + newsletter + "&");
			}
			if(activiytype != null)
			{
				// activiytype is appended without UrlUtils.UrlEncode, while data is encoded, so
				// activiytype reaches the query exactly as given.
				filters.Append("SubscriberActivity_activiytype=" + activiytype + "&");
			}
			if(data != null)
			{
				filters.Append("SubscriberActivity_data=" + UrlUtils.UrlEncode(data) + "&");
			}
			if (createdonlocal != null)
			{
				// createdonlocal and its from/to bounds are formatted to the minute, so any
				// seconds on the argument are dropped. The CreatedOn and UpdatedOn bounds further
				// down keep seconds.
				filters.Append("SubscriberActivity_createdonlocal=" + createdonlocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (from_SubscriberActivity_createdonlocal != null)
			{
				filters.Append("from_SubscriberActivity_createdonlocal=" + from_SubscriberActivity_createdonlocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_SubscriberActivity_createdonlocal != null)
			{
				filters.Append("to_SubscriberActivity_createdonlocal=" + to_SubscriberActivity_createdonlocal.Value.ToString("yyyy-MM-ddTHH:mm", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (from_SubscriberActivity_CreatedOn != null)
			{
				// The invariant culture fixes the date's digits and separators independently of
				// the machine's locale, and no time zone offset is written.
				filters.Append("from_SubscriberActivity_CreatedOn=" + from_SubscriberActivity_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_SubscriberActivity_CreatedOn != null)
			{
				filters.Append("to_SubscriberActivity_CreatedOn=" + to_SubscriberActivity_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (from_SubscriberActivity_UpdatedOn != null)
			{
				filters.Append("from_SubscriberActivity_UpdatedOn=" + from_SubscriberActivity_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_SubscriberActivity_UpdatedOn != null)
			{
				filters.Append("to_SubscriberActivity_UpdatedOn=" + to_SubscriberActivity_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			return filters.ToString();
		}

		#endregion

	}
}
