/*
 * Plain request data that pairs a source site Guid with a string code, with no validation
 * attributes.
 */
using System;

namespace QuaviNia.XTime.Spider.Spider.Dtos.Admin
{
    public class PreContentSelectByCodeRequestDto
    {
        public Guid SourceSiteId { get; set; }

        public string Code { get; set; }
    }
}
