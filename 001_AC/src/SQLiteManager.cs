/*
 * Loads every row of the SQLite table named File and returns each row as a string array, with
 * every field passed through CypherManager.Crypt. The static method builds a platform-specific
 * connection string, opens the database, reads all rows and closes it. The instance method only
 * forwards to it, so callers can use either the singleton or the static form.
 */
using Mono.Data.Sqlite;
using System.Collections.Generic;
using System.IO;
using UnityEngine;


public class SQLiteManager : MonoSingleton<SQLiteManager>
{
	public List<string[]> ReadSQLiteFile(string strPath, bool isStreamingAssets = false)
	{
		return SQLiteManager.ReadSQLiteFile_Static(strPath, isStreamingAssets);
	}

	public static List<string[]> ReadSQLiteFile_Static(string strPath, bool isStreamingAssets)
	{
		List<string[]> list = new List<string[]>();
		string value = string.Empty;
		// On Android, a file flagged as a streaming asset is first copied out of the packaged
		// assets into persistentDataPath, because the connection opens it from there. Without the
		// flag, the file must already exist at that path.
		if (Application.platform == RuntimePlatform.Android)
		{
			value = "URI=file:";
			string path = string.Empty;
			path = Application.persistentDataPath + "/" + strPath;
			if (isStreamingAssets)
			{
				WWW wWW = new WWW("jar:file://" + Application.dataPath + "!/assets/" + strPath);
				// Spins until the WWW read finishes, blocking the calling thread for the whole
				// copy.
				while (!wWW.isDone)
				{
				}
				File.WriteAllBytes(path, wWW.bytes);
			}
			value += path;
		}
		else if (Application.platform == RuntimePlatform.IPhonePlayer)
		{
			value = "Data Source=";
			string text = string.Empty;
			if (isStreamingAssets)
			{
				text = Path.Combine(Application.streamingAssetsPath, strPath);
			}
			else
			{
				text = Path.Combine(Application.persistentDataPath, strPath);
			}
			// A missing file is only logged, and the connection is still opened on that path.
			if (!File.Exists(text))
			{
				Debug.LogError("ReadSQLiteFile_Static IPhone 2 File Not Exist!!!");
			}
			value += text;
		}
		else if (isStreamingAssets)
		{
			value = string.Format("URI=file:{0}/{1}", Application.streamingAssetsPath, strPath);
		}
		else
		{
			value = string.Format("URI=file:{0}/AssetBundle/Table/{1}", Application.dataPath, strPath);
		}
		Debug.Log(value);
		SqliteConnection sqliteConnection = new SqliteConnection(value);
		sqliteConnection.Open();
		SqliteCommand sqliteCommand = new SqliteCommand(sqliteConnection);
		sqliteCommand.CommandText = "select * from \"File\";";
		SqliteDataReader sqliteDataReader = sqliteCommand.ExecuteReader();
		while (sqliteDataReader.Read())
		{
			string[] array = new string[sqliteDataReader.FieldCount];
			for (int i = 0; i < sqliteDataReader.FieldCount; i++)
			{
				// Every field, numbers included, is turned into a string before Crypt, so callers
				// parse any types themselves.
				array[i] = CypherManager.Instance.Crypt(sqliteDataReader.GetValue(i).ToString());
			}
			list.Add(array);
		}
		sqliteDataReader.Close();
		sqliteConnection.Close();
		return list;
	}
}
