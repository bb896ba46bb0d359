// Stand-in for the MailChimp API client (written from the program's calls only); the mailing-list service cannot be reached, lists come from a local store.
using System;
using System.Collections.Generic;
using System.IO;

namespace PerceptiveMCAPI
{
    /// <summary>
    /// The local store standing in for the mailing-list service: one text file per API key,
    /// ApplicationData/MailChimpLists/&lt;key&gt;.txt, one list a line as "id&lt;TAB&gt;name".
    /// No file means the key has no lists.
    /// </summary>
    public static class LocalListStore
    {
        public static string FolderPath
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MailChimpLists"); }
        }

        internal static string FilePath(string pApiKey)
        {
            string aName = pApiKey;
            foreach (char aBad in Path.GetInvalidFileNameChars())
            {
                aName = aName.Replace(aBad, '_');
            }
            return Path.Combine(FolderPath, aName + ".txt");
        }

        internal static List<Types.listsResults> Read(string pApiKey)
        {
            List<Types.listsResults> aLists = new List<Types.listsResults>();
            string aPath = FilePath(pApiKey);
            if (!File.Exists(aPath))
            {
                return aLists;
            }
            foreach (string aLine in File.ReadAllLines(aPath))
            {
                string[] aParts = aLine.Split(new[] { '\t' }, 2);
                if (aParts.Length == 2 && aParts[0].Trim() != "")
                {
                    aLists.Add(new Types.listsResults { id = aParts[0].Trim(), name = aParts[1].Trim() });
                }
            }
            return aLists;
        }
    }
}

namespace PerceptiveMCAPI.Types
{
    public class listsInput
    {
        public listsInput(string apikey)
        {
            this.apikey = apikey;
        }

        public string apikey { get; set; }
    }

    public class listsResults
    {
        public string id { get; set; }

        public string name { get; set; }
    }

    /// <summary>The answer: the key's lists, or an empty list when the key is refused.</summary>
    public class listsOutput
    {
        public List<listsResults> result { get; set; } = new List<listsResults>();
    }
}

namespace PerceptiveMCAPI.Methods
{
    public class lists
    {
        private readonly Types.listsInput mInput;

        public lists(Types.listsInput input)
        {
            mInput = input;
        }

        /// <summary>Reads the lists stored for the key; an empty key is refused with no lists (the caller treats zero lists as a wrong key).</summary>
        public Types.listsOutput Execute()
        {
            Types.listsOutput aOutput = new Types.listsOutput();
            if (string.IsNullOrWhiteSpace(mInput?.apikey))
            {
                return aOutput;
            }
            aOutput.result = LocalListStore.Read(mInput.apikey);
            return aOutput;
        }
    }
}
