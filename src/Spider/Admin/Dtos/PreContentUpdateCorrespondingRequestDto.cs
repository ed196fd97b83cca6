/*
 * Input to UpdateCorrespondingAsync: the matched item's ID and title to record.
 */
using System;

namespace QuaviNia.XTime.Spider.Spider.Admin.Dtos
{
    public class PreContentUpdateCorrespondingRequestDto
    {
        public Guid CorrespondingID { get; set; }
        public string CorrespondingTitle { get; set; }
    }
}
