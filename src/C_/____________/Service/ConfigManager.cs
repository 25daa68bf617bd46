/*
 * Reads the optional config.json next to the executable into an AppConfig, and falls back to
 * defaults when the file is absent.
 */
using TELVEVAN.Models;
using System;
using System.IO;
using System.Text.Json;

namespace TELVEVAN.Service
{
    public static class ConfigManager
    {
        /// <summary>
        /// 读取程序目录下的 config.json，没有文件时返回默认配置
        /// </summary>
        public static AppConfig Load()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.json");
            if (!File.Exists(path))
            {
                return new AppConfig();
            }

            // JSON that leaves out a key keeps AppConfig's initializer value for it, such as
            // Language zh-CN.
            return JsonSerializer.Deserialize<AppConfig>(File.ReadAllText(path));
        }
    }
}
