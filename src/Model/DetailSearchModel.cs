/*
 * Search criteria by project, detail name and number, with a time and a range; the DateTime fields
 * are not nullable, so unset ones hold DateTime.MinValue.
 */
using System;

namespace EntFile.Model
{
    public class DetailSearchModel
    {
        public string ProjectId { get; set; }

        public string DetailName { get; set; }

        public string DetailNum { get; set; }

        public DateTime DetailTime { get; set; }

        public DateTime SearchStartTime { get; set; }

        public DateTime SearchEndTime { get; set; }
    }
}
