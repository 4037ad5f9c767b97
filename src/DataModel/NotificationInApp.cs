/*
 * Stored in-app notification. It takes its content from NotificationContent and adds read state,
 * action, creation and read dates, the creator's id, and a recipient given by id and type.
 */
using FenraRo.DbTransfer;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenraRo.AnthropinoDynamiko.DataModel
{
    [TransferDataInfo(typeorder: 1, transferOrder: 1)]
    public class NotificationInApp : NotificationContent
    {
        public bool IsRead { get; set; }
        public NotificationAction NotificationAction { get; set; }
        public DateTime DateCreated { get; set; }
        /// <summary>
        /// Nullable, unlike DateCreated.
        /// </summary>
        public DateTime? DateRead { get; set; }

        /// <summary>
        /// Both ids are required and capped at 500 characters.
        /// </summary>
        [Required, MaxLength(500)]
        public string UserCreatedId { get; set; }

        [Required, MaxLength(500)]
        public string RecipientId { get; set; }
        public NotificationRecipientType RecipientType { get; set; }

    }
}
