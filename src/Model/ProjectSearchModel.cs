/*
 * Project and customer name filters with a time range; unset DateTime bounds hold
 * DateTime.MinValue.
 */
using System;

namespace EntFile.Model
{
    public class ProjectSearchModel
    {
        public string ProjectName { get; set; }

        public string CustomerName { get; set; }

        public DateTime SearchStartTime { get; set; }

        public DateTime SearchEndTime { get; set; }
    }
}
