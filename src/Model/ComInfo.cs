/*
 * Holds a company account record in which every field, dates and counts included, is a string.
 * Nothing is parsed during deserialization, so consumers convert values themselves.
 */
namespace EntFile.Model
{
    public class ComInfo
    {
        public string comname { get; set; }
        public string accountid { get; set; }
        public string shortname { get; set; }
        public string comphone { get; set; }
        public string comadd { get; set; }
        public string logo { get; set; }
        public string sysstatus { get; set; }
        public string paynum { get; set; }
        public string usenum { get; set; }
        public string sdate { get; set; }
        public string edate { get; set; }
        public string cdate { get; set; }
        public string paystatus { get; set; }
        public string spacesize { get; set; }
        /// <summary>
        /// UserdSpaceSize keeps its spelling, since serializers match properties to keys by name
        /// and a rename changes which key fills it.
        /// </summary>
        public string UserdSpaceSize { get; set; }
        public string LoginName { get; set; }
        public string NickName { get; set; }
    }
}
