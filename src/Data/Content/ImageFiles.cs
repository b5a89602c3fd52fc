/*
 * Wraps the ImageFile endpoints under /Content/ImageFiles in static calls. Each method builds a
 * relative path, serializes any body with Serializer, sends it through the matching RequestHelper
 * verb, and deserializes the reply text into the expected type. List adds paging, sorting and the
 * optional filters that AddFilters builds. No state is kept between calls, so the methods can run
 * in any order.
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
	public class ImageFiles
	{
		#region CRUD operations - Code generated using the CodeGenerator project

		public static ActionConfirmation<ImageFile> Create(ImageFile newApiRecord)
		{
			string path = "/Content/ImageFiles";
			string content = Serializer<ImageFile>.Serialize(newApiRecord);
			return Deserializer<ActionConfirmation<ImageFile>>.Deserialize(RequestHelper.Post(path, content));
		}

		/// <summary>
		/// The path carries no id, so which record is meant reaches the server only through the Id
		/// inside the serialized body.
		/// </summary>
		public static ActionConfirmation<ImageFile> Update(ImageFile existingRecord)
		{
			string path = "/Content/ImageFiles/";
			string content = Serializer<ImageFile>.Serialize(existingRecord);
			return Deserializer<ActionConfirmation<ImageFile>>.Deserialize(RequestHelper.Put(path, content));
		}

		public static BaseList<ImageFile> List(int p = 1, int s = 25, string sortField = "Id", eSortDirection dir = eSortDirection.Ascending, int? business = null, string name = null, string description = null, bool? useingallery = null, DateTime? from_ImageFile_CreatedOn = null, DateTime? from_ImageFile_UpdatedOn = null, DateTime? to_ImageFile_CreatedOn = null, DateTime? to_ImageFile_UpdatedOn = null)
		{
			// With p: 2 and useingallery: true this gives
			// /Content/ImageFiles?page=2&size=25&dir=Ascending&orderBy=Id&ImageFile_useingallery=True&
			// (dir is written by its enum name). With no filters the URL ends at the & left by the
			// format string.
			string path = string.Format("/Content/ImageFiles?page={0}&size={1}&dir={2}&orderBy={3}&", p, s, dir, sortField) + AddFilters(business, name, description, useingallery, from_ImageFile_CreatedOn, from_ImageFile_UpdatedOn, to_ImageFile_CreatedOn, to_ImageFile_UpdatedOn);
			string content = RequestHelper.Get(path);
			return Deserializer<BaseList<ImageFile>>.Deserialize(content);
		}

		public static ImageFile Get(int id)
		{
			string path = string.Format("/Content/ImageFiles/{0}", id);
			string content = RequestHelper.Get(path);
			return Deserializer<ImageFile>.Deserialize(content);
		}
		public static ActionConfirmation<ImageFile> Delete(ImageFile record)
		{
			// record.Id is read directly, so a null record throws NullReferenceException before
			// any request is sent.
			return Delete(record.Id);
		}

		public static ActionConfirmation<ImageFile> Delete(int id)
		{
			string path = string.Format("/Content/ImageFiles/{0}", id);

			string content = RequestHelper.Delete(path);
			return Deserializer<ActionConfirmation<ImageFile>>.Deserialize(content);
		}

		public static ActionConfirmation RunAction(string commandKey, int[] ints)
		{
			string path = "/Content/ImageFiles/runcommand";
			// The command key and the id array travel together as one anonymous object, and the
			// reply is read as the non-generic ActionConfirmation.
			var postData = new
			{
				Ints = ints,
				CommandKey = commandKey
			};
			string content = Serializer<object>.Serialize(postData);
			return Deserializer<ActionConfirmation>.Deserialize(RequestHelper.Post(path, content));
		}

		private static string AddFilters(int? business = null, string name = null, string description = null, bool? useingallery = null, DateTime? from_ImageFile_CreatedOn = null, DateTime? from_ImageFile_UpdatedOn = null, DateTime? to_ImageFile_CreatedOn = null, DateTime? to_ImageFile_UpdatedOn = null)
		{
			// Each non-null argument adds one name=value& pair, and nulls add nothing, so an
			// all-null call returns an empty string. Free text goes through UrlUtils.UrlEncode,
			// while a bool is appended by ToString as True or False.
			StringBuilder filters = new StringBuilder("");
			if (business != null)
			{
				filters.Append("ImageFile_business=" + business + "&");
			}
			if(name != null)
			{
				filters.Append("ImageFile_name=" + UrlUtils.UrlEncode(name) + "&");
			}
			if(description != null)
			{
				filters.Append("ImageFile_description=" + UrlUtils.UrlEncode(description) + "&");
			}
			if (useingallery != null)
			{
				filters.Append("ImageFile_useingallery=" + useingallery + "&");
			}
			if (from_ImageFile_CreatedOn != null)
			{
				// The invariant culture and the fixed pattern keep the digits and separators the
				// same on every locale. Fractions of a second and the DateTime's Kind are not
				// written.
				filters.Append("from_ImageFile_CreatedOn=" + from_ImageFile_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_ImageFile_CreatedOn != null)
			{
				filters.Append("to_ImageFile_CreatedOn=" + to_ImageFile_CreatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (from_ImageFile_UpdatedOn != null)
			{
				filters.Append("from_ImageFile_UpdatedOn=" + from_ImageFile_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			if (to_ImageFile_UpdatedOn != null)
			{
				filters.Append("to_ImageFile_UpdatedOn=" + to_ImageFile_UpdatedOn.Value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "&");
			}
			return filters.ToString();
		}

		#endregion

	}
}
