/*
 * The reply envelope that FileOperator parses each response into; code is compared as text and
 * data stays untyped.
 */
namespace EntFile.Model
{
    public class TokenModel
    {
        public string token { get; set; }

        public string code { get; set; }

        public string msg { get; set; }

        public object data { get; set; }
    }
}
