/*
 * Holds session values shared across the process in one object, created on first use, that callers
 * reach through Instance and then read or write directly.
 */
using System;

namespace EntFile
{
    public sealed class SetValue
    {
        private static volatile SetValue instance;        
        private static object syncRoot = new Object();
        public string UserId;
        public string ConPath;
        public string Name;
        public string Gold;
        public string UserAvatar;
        public string sid;
        public string ComId;
        public string dfrid;
        public bool opendown;
        public string keyid;
        public string keyvalue;
        public string status;
        public int uploadsize;
        private SetValue() { }

        public static SetValue Instance
        {
            get 
            {
                // The outer check skips locking once the object exists; the inner check under
                // syncRoot stops two threads that both saw null from each creating one.
                if (instance == null) 
                {
                    lock (syncRoot) 
                    {
                        if (instance == null) 
                            instance = new SetValue();
                    }
                }

                return instance;
            }
        }

    }
}
