namespace U.Util.Json
{
    using System.Collections.Generic;
    using System.IO;
    using System.Web.Hosting;
    using System.Web.Script.Serialization;

    /// <summary>
    /// The data store: a list of rows per JSON file in App_Data. The tracked {name}.json is the seed;
    /// what the site saves goes to {name}.saved.json beside it, which is read in its place from then on.
    /// </summary>
    public static class JsonHelper
    {
        private static string PathOf(string name, string suffix)
        {
            return HostingEnvironment.MapPath("~/App_Data/" + name + suffix);
        }

        public static List<T> Read<T>(string name)
        {
            var saved = PathOf(name, ".saved.json");
            var file = File.Exists(saved) ? saved : PathOf(name, ".json");
            return new JavaScriptSerializer().Deserialize<List<T>>(File.ReadAllText(file));
        }

        public static void Write<T>(string name, List<T> rows)
        {
            File.WriteAllText(PathOf(name, ".saved.json"), new JavaScriptSerializer().Serialize(rows));
        }
    }
}
