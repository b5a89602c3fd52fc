/*
 * Resolves both IDs stored on a SubscriberActivity, NewsLetterSubscriberId and NewsLetterId, into
 * their full objects, with one Get call per method.
 */
using Telmera.Coworking.API.Connector.Data.Content;
using Telmera.Coworking.API.Connector.Model.Content;

namespace Telmera.Coworking.API.Connector.Extensions.Content
{
    public static class SubscriberActivityExtensions
    {
        public static NewsLetterSubscriber GetNewsLetterSubscriber(this SubscriberActivity entity)
        {
            return NewsLetterSubscribers.Get(entity.NewsLetterSubscriberId);
        }
        public static NewsLetter GetNewsLetter(this SubscriberActivity entity)
        {
            return NewsLetters.Get(entity.NewsLetterId);
        }
    }

}
