/*
 * Repository for in-app notifications with app context. It adds deletion by content instead of by
 * id, bulk deletion by entity type and id, marking as read, and fetching a user's top unread
 * items.
 */
using FenraRo.AnthropinoDynamiko.DataModel.Entities;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace FenraRo.AnthropinoDynamiko.DataModel
{
    public interface INotificationRepository : ISimpleRepository<NotificationInApp, int>, IHasAppContext
    {
        Task<List<NotificationRecipient>> DeleteWithoutId(NotificationInApp item);
        Task<int> DeleteAllNotificationsByEntityType<T>(int entityId);
        Task<int> MarkAsReadByIds(params int[] notificationIds);
        /// <summary>
        /// Returns a tuple of up to howMany notifications, 10 by default, together with an int.
        /// </summary>
        Task<(List<NotificationInApp>, int)> GetUserTopUnreadNotificationsAsync(AppUserFullInfoDto user, int howMany = 10);
        Task<int> MarkAsReadWithoutIds(NotificationInAppDto dto);
    }
}
