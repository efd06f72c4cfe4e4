using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace PluginManager
{
    public class PluginLoader
    {
        /// <summary>
        /// Returns a new instance of each public, non-abstract class that implements pluginType in
        /// the assemblies (*.dll) of the program's folder.
        /// </summary>
        public List<T> GetPluginList<T>(Type pluginType)
        {
            List<T> plugins = new List<T>();

            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
            {
                foreach (Type type in Assembly.LoadFrom(file).GetExportedTypes())
                {
                    if (type.IsClass && !type.IsAbstract && pluginType.IsAssignableFrom(type))
                    {
                        plugins.Add((T)Activator.CreateInstance(type));
                    }
                }
            }

            return plugins;
        }
    }
}
