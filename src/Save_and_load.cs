/*
 * Reads and writes the run settings as JSON with JsonUtility, in one fixed file at
 * Save/SaveRunSetting.save under the application's data folder.
 */
using System.IO;
using UnityEngine;


public static class Save_and_load
{
    public static Run_settings LoadDataJson()
    {
        string path = Application.dataPath + "/Save/SaveRunSetting.save";
        // File.ReadAllText throws if the file or the Save folder does not exist.
        string dataReadFromFile = File.ReadAllText(path);
        return JsonUtility.FromJson<Run_settings>(dataReadFromFile);
    }

    public static void SaveDataJson(Run_settings _run_settings)
    {
        string path = Application.dataPath + "/Save/SaveRunSetting.save";
        string dataToJson = JsonUtility.ToJson(_run_settings);

        // Each save overwrites the whole file.
        File.WriteAllText(path, dataToJson);


    }

    private static string XOROperator(string input)
    {
        string key = "19755634";
        char[] result = new char[input.Length];

        for (int i = 0; i < input.Length; i++)
            result[i] = (char)(input[i] ^ key[i % key.Length]);

        return new string(result);
    }
}
