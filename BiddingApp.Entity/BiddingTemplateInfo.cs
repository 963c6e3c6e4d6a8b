/*
 * Carries template fields that mirror the attachment fields, with every value held as a string,
 * including sizes, lengths and times; equality stays by reference.
 */
namespace BiddingApp.Entity
{
    /// <summary>
    /// 标书模板实体类. 
    /// </summary>
    public class BiddingTemplateInfo
    {
        public string AttachmentID { get; set; }

        public string AttachmentType { get; set; }

        public string ContentLength { get; set; }

        public string ContentType { get; set; }

        /// <summary>
        /// CreateTime and LastUpdateTime are unparsed text, so callers must agree on a format.
        /// </summary>
        public string CreateTime { get; set; }

        public string Description { get; set; }

        public string DisplayName { get; set; }

        public string ExtParameters { get; set; }

        public string Extension { get; set; }

        public string FileName { get; set; }

        public string FileSize { get; set; }

        public string LastUpdateTime { get; set; }

        public string NewFileName { get; set; }

        public string OwnerID { get; set; }

        public string Remark { get; set; }
    }
}
