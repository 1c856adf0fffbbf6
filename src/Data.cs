/*
 * Reads and writes a flat text save format: groups separated by '|', items by '^', and an item's
 * name and values by ':'. Writers call Prepare, then AddGroup, AddData and AddValue in order to
 * build the text in the shared mData builder; Save then appends a closing group "X", XORs the text
 * with a random key character and writes it. Load reads the file, undoes the XOR and splits it
 * into DataGroup objects, each holding DataItems whose typed getters read values by zero-based
 * index.
 */
using UnityEngine;
using System.IO;
using System;
using System.Collections.Generic;
using System.Text;

/// <summary>
/// One group parsed from a '^'-split segment: element 0 is the group name, and each later element
/// is split on ':' into a DataItem.
/// </summary>
public class DataGroup
{
	public string mName;
	public List <DataItem> mItems = new List <DataItem>();
	
	public DataGroup (string [] group)
	{
		mName=group[0];
		
		for(int i=1;i<group.Length;i++)
		{
			// RemoveEmptyEntries drops empty values, so an item saved as "A::5" loads as A with 5
			// at index 0.
			string [] items = group[i].Split(new Char[]{':'}, StringSplitOptions.RemoveEmptyEntries);
			
			if(items.Length>0)
				mItems.Add (new DataItem(items));
		}
	}
}
    
/// <summary>
/// mData[0] is the item name and values start at mData[1]; every getter shifts the caller's index
/// by one, so index 0 means the first value.
/// </summary>
public class DataItem
{
	public string [] mData;
	
	public DataItem (string [] data)
	{
		mData=data;
	}
	
	public string GetName ()
	{
		return mData[0];
	}
	
	/// <summary>
	/// Number of values, not counting the name.
	/// </summary>
	public int GetCount ()
	{
		return mData.Length-1;
	}
	
	public string GetString (int index)
	{
		index++;
		
		if(index>=mData.Length)
			return string.Empty;
		
		return mData[index];
	}
	
	/// <summary>
	/// Out-of-range indexes give 0, and text that int.TryParse rejects also leaves 0.
	/// </summary>
	public int GetInt (int index)
	{
		index++;
		
		if(index>=mData.Length)
			return 0;
		
		int val=0;
		int.TryParse(mData[index], out val);
		return val;
	}
	
	/// <summary>
	/// def is returned only when the index is past the end; unparsable text still gives 0.
	/// </summary>
	public int GetInt (int index, int def)
	{
		index++;
		
		if(index>=mData.Length)
			return def;
		
		int val=0;
		int.TryParse(mData[index], out val);
		return val;
	}
	
	public float GetFloat (int index)
	{
		index++;
		
		if(index>=mData.Length)
			return 0.0f;
		
		float val=0;
		float.TryParse(mData[index], out val);
		return val;
	}
	
	/// <summary>
	/// Only the exact text "1" is true, matching how the writers encode bools.
	/// </summary>
	public bool GetBool (int index)
	{
		index++;
		
		if(index>=mData.Length)
			return false;
			
		return mData[index]=="1";
	}
	
	/// <summary>
	/// Fills the whole array from values 0..n-1; missing values become 0.
	/// </summary>
	public void GetValues (int [] values)
	{
		for(int i=0;i<values.Length;i++)
			values[i]=GetInt(i);
	}
	
	/// <summary>
	/// Appends every value in order, keeping entries already in the list.
	/// </summary>
	public void GetValues (List <string> values)
	{
		for(int i=0;i<GetCount();i++)
			values.Add(GetString(i));
	}
}

public class Data 
{
	/// <summary>
	/// Groups from the last Load, in file order; cleared at the start of each Load.
	/// </summary>
	public static List <DataGroup> mGroups = new List <DataGroup>();
	/// <summary>
	/// One buffer serves both reading and writing, so a Load discards any text being built for a
	/// Save.
	/// </summary>
	private static StringBuilder mData = new StringBuilder();
	
	/// <summary>
	/// Base folder for Load, Save and FileExists.
	/// </summary>
	public static string mPathLoad = Application.persistentDataPath;
	
	public static void Prepare ()
	{
		mData = new StringBuilder();
	}
	
	public static string GetPath ()
	{
		return mPathLoad + "/";
	}
	
	public static bool FileExists (string filename)
	{
		return File.Exists(GetPath()+filename);
	}
	
	public static bool Load (string filename)
	{
		// mGroups and mData are cleared before the existence check, so a missing file leaves both
		// empty and returns false.
		Prepare();
		mGroups.Clear();
		
		filename=GetPath()+filename;
		
		if(!File.Exists(filename))
			return false;
		
		StreamReader reader = new StreamReader(filename);
		mData.Append(reader.ReadToEnd());
		reader.Close();
		
		// Decode must run before splitting, since the separators are only readable once the XOR is
		// undone.
		Decode();
		
		// For text "|Car^Pos:3:4|X" this yields "Car^Pos:3:4" and "X"; the first becomes group Car
		// with item Pos whose GetInt(0) is 3 and GetInt(1) is 4, the second an empty group X.
		string [] groups = mData.ToString().Split (new Char[]{'|'}, StringSplitOptions.RemoveEmptyEntries);
		
		foreach(string group in groups)
		{
			string [] items = group.Split(new Char[]{'^'}, StringSplitOptions.RemoveEmptyEntries);
			
			if(items.Length>0)
				mGroups.Add(new DataGroup(items));
		}
		
		return true;
	}
	
	/// <summary>
	/// Expects mData to have been built since the last Prepare; it is not reset here, so the caller
	/// starts each save with Prepare.
	/// </summary>
	public static void Save (string filename)
	{
		StreamWriter writer = File.CreateText(GetPath()+filename);
		
		if(writer!=null)
		{
			// The closing group X is appended before encoding, so every saved file contains it.
			AddGroup("X");
			Code();
			writer.Write(mData.ToString());
			writer.Close();
		}
		else
		{
			Debug.LogWarning("Data opening file: "+filename+", for writing failed");
		}
	}
	
	private static void Code ()
	{
		// Random.Range with int bounds excludes the maximum, so the key character is one of
		// 100..199.
		char c=(char)UnityEngine.Random.Range(100,200);
		
		for(int i=0;i<mData.Length;i++)
			mData[i] = (char)(mData[i] ^ c);
		
		// The key is stored unencoded as the first character so Decode can read it back.
		mData.Insert(0,c);
	}
	
	private static void Decode ()
	{
		if(mData.Length==0)
			return;
		
		// XOR with the key restores each character; the key character itself becomes zero and is
		// then removed.
		char c=mData[0];

		for(int i=0;i<mData.Length;i++)
			mData[i] = (char)(mData[i] ^ c);
		
		if(mData.Length>0)
			mData.Remove (0,1);
	}
	
	/// <summary>
	/// Starts a new group; names and values written by these methods must not contain '|', '^' or
	/// ':', which Load treats as separators.
	/// </summary>
	public static void AddGroup (string name)
	{
		mData.Append("|"+name);
	}
	
	public static void AddData (string name)
	{
		mData.Append("^"+name);
	}

	public static void AddData (string name, string value)
	{
		mData.Append("^"+name+":"+value);
	}
	
	public static void AddData (string name, int value)
	{
		mData.Append("^"+name+":"+value.ToString());
	}
	
	public static void AddData (string name, int value1, int value2)
	{
		mData.Append("^"+name+":"+value1.ToString()+":"+value2.ToString());
	}
	
	public static void AddData (string name, int value1, bool value2)
	{
		mData.Append("^"+name+":"+value1.ToString()+":"+(value2?"1":"0"));
	}
	
	public static void AddData (string name, string value1, int value2)
	{
		mData.Append("^"+name+":"+value1+":"+value2.ToString());
	}
	
	public static void AddData (string name, string value1, bool value2)
	{
		mData.Append("^"+name+":"+value1+":"+(value2?"1":"0"));
	}
	
	public static void AddData (string name, int value1, int value2, int value3)
	{
		mData.Append("^"+name+":"+value1.ToString()+":"+value2.ToString()+":"+value3.ToString());
	}
	
	public static void AddData (string name, string value1, int value2, int value3)
	{
		mData.Append("^"+name+":"+value1+":"+value2.ToString()+":"+value3.ToString());
	}
	
	/// <summary>
	/// float.ToString here and float.TryParse in GetFloat both use the current culture.
	/// </summary>
	public static void AddData (string name, float value)
	{
		mData.Append("^"+name+":"+value.ToString());
	}
	
	public static void AddData (string name, bool value)
	{
		mData.Append("^"+name+":"+(value?"1":"0"));
	}
	
	public static void AddData (string name, bool value1, bool value2)
	{
		mData.Append("^"+name+":"+(value1?"1":"0")+":"+(value2?"1":"0"));
	}
	
	public static void AddData (string name, bool value1, bool value2, bool value3)
	{
		mData.Append("^"+name+":"+(value1?"1":"0")+":"+(value2?"1":"0")+":"+(value3?"1":"0"));
	}
	
	/// <summary>
	/// Writes the name followed by each value, e.g. name P with {1,2} gives ^P:1:2, which
	/// DataItem.GetValues reads back.
	/// </summary>
	public static void AddData (string name, int [] values)
	{
		mData.Append("^"+name);
		
		for(int i=0;i<values.Length;i++)
			AddValue(values[i]);
	}
	
	public static void AddData (string name, List <string> values)
	{
		mData.Append("^"+name);
		
		foreach(string value in values)
			AddValue(value);
	}
	
	/// <summary>
	/// Extends the most recently written item with one more ':'-prefixed value.
	/// </summary>
	public static void AddValue (int value)
	{
		mData.Append(":"+value.ToString());
	}
	
	public static void AddValue (int value1, int value2)
	{
		mData.Append(":"+value1.ToString()+":"+value2.ToString());
	}
	
	public static void AddValue (bool value)
	{
		mData.Append(":"+(value?"1":"0"));
	}
	
	public static void AddValue (string value)
	{
		mData.Append(":"+value);
	}
}
