/*
 * Keeps the Ads_Purchase flag in GameData.xml under the persistent data path. Awake reads it back
 * when the file exists, otherwise it stays false. Save rewrites the whole file.
 */
using System.IO;
using System.Xml.Linq;
using UnityEngine;

public class ReaderXMLController : MonoBehaviour
{
    public static ReaderXMLController instance;
    public bool Ads_Purchase;
    string file_Path;

    void Awake()
    {
        instance = this;
        file_Path = Path.Combine(Application.persistentDataPath, "GameData.xml");
        if (File.Exists(file_Path))
        {
            // The explicit bool cast throws if the element is missing or its text is not a valid
            // boolean.
            Ads_Purchase = (bool)XElement.Load(file_Path).Element("Ads_Purchase");
        }
    }

    public void Save()
    {
        new XElement("GameData", new XElement("Ads_Purchase", Ads_Purchase)).Save(file_Path);
    }
}
