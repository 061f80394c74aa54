/*
 * Keeps a JSON settings file at config/config.json, relative to the working directory, and hands
 * out its deserialized contents. The constructor creates the folder and a default file if either
 * is missing, then starts one background read and caches its task. Every caller of
 * GetConfigCoreAsync awaits that same task and so shares one config object. SaveLangConfigAsync
 * edits that shared object, writes it back synchronously, then starts a fresh read.
 */
using Newtonsoft.Json;
using System;
using System.Text;
using System.Threading.Tasks;

using System.IO;

namespace RenriRio.Config
{
    public class ConfigHelper
    {
        public const string CONFIG_DIR = "config";
        const string CONFIG_FILE_NAME = "config.json";


        /// <summary>
        /// Cached read, shared by all callers until a save replaces it.
        /// </summary>
        Task<FenrinixInternalConfig> loadConfigFileTask;

        interface IExtendedConfigTask
        {
            Encoding Encoding { get; }
            Task<TOption> GetOption<TOption>() where TOption : class;
            Task SetOption<TOption>(TOption option) where TOption : class;
        }

        public ConfigHelper()
        {
            if (!Directory.Exists(CONFIG_DIR))
            {
                Directory.CreateDirectory(CONFIG_DIR);
            }

            var configPath = Path.Combine(CONFIG_DIR, CONFIG_FILE_NAME);
            // The default file is written before the load starts, so LoadConfigAsync never reads a
            // missing file.
            if (!File.Exists(configPath))
            {
                var configText = JsonConvert.SerializeObject(new FenrinixInternalConfig()
                {
                    Lang = "true",
                    CustomTitle = "",
                }, Formatting.Indented);
                File.WriteAllText(configPath, configText);
            }


            loadConfigFileTask = LoadConfigAsync();
        }

        //加载配置文件，返回反序列化后的配置
        Task<FenrinixInternalConfig> LoadConfigAsync()
        {
            return Task.Run(() =>
            {
                string json = File.ReadAllText(Path.Combine(CONFIG_DIR, CONFIG_FILE_NAME));
                return JsonConvert.DeserializeObject<FenrinixInternalConfig>(json);
            });
        }
        //保存配置文件，直接保存
        void SaveInternalConfigFile(FenrinixInternalConfig configObj)
        {

            var configText = JsonConvert.SerializeObject(configObj, Formatting.Indented);
            File.WriteAllText(Path.Combine(CONFIG_DIR, CONFIG_FILE_NAME), configText);
        }

        public Task<FenrinixInternalConfig> GetConfigCoreAsync()
        {
            return loadConfigFileTask;
        }

        public async Task SaveLangConfigAsync(string lang)
        {
            FenrinixInternalConfig config = await GetConfigCoreAsync();
            config.Lang = lang;
            SaveInternalConfigFile(config);
            // Restarting the read after the write gives callers that fetch the task afterwards a
            // freshly loaded object, while anyone holding the old one keeps the mutated instance.
            loadConfigFileTask = LoadConfigAsync();
        }
    }
    public class FenrinixInternalConfig
    {
        public string Lang { get; set; }
        public string CustomTitle { get; set; }
    }
}
