// Stand-in for the Unity engine: only the few members that the DAO layer calls (Debug.Log,
// TextAsset, Resources.Load and Application.dataPath), so that the library builds and runs
// outside Unity. It is not the engine.
using System;
using System.IO;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public class TextAsset
    {
        public string text { get; }

        public TextAsset(string text)
        {
            this.text = text;
        }
    }

    public static class Application
    {
        /// <summary>Folder that holds the running program, unless the host points it elsewhere.</summary>
        public static string dataPath = AppContext.BaseDirectory;
    }

    public static class Resources
    {
        /// <summary>
        /// The file named path, with any extension, in the folder Resources under
        /// Application.dataPath; null when there is none.
        /// </summary>
        public static T Load<T>(string path) where T : TextAsset
        {
            string file = Path.Combine(Application.dataPath, "Resources", path);
            string dir = Path.GetDirectoryName(file);
            if (!Directory.Exists(dir))
                return null;
            foreach (string f in Directory.GetFiles(dir, Path.GetFileName(file) + ".*"))
                return (T)new TextAsset(File.ReadAllText(f));
            return null;
        }
    }
}
