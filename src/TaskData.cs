/*
 * Holds the fixed catalogue of task definitions in cyclic, master and career lists, filled once by
 * Init, and chooses which definition Task.Add receives next. Cyclic picks avoid genres already
 * present among active tasks and favour the least-issued definitions, with mLevel counting how
 * often each was issued; career definitions are handed out in list order, tracked by mLevelCareer.
 * Save and Load persist the cyclic issue counts and the two level counters, and Get turns a saved
 * code back into its definition.
 */
using UnityEngine;
using System.Collections.Generic;

public class TaskData
{
  /// <summary>
  /// Index of the next career definition that GetCarier will return.
  /// </summary>
  public static int mLevelCareer = 0;
  public static int mLevelMaster = 0;
  public static List<TaskData> mCyclic = new List<TaskData>();
  public static List<TaskData> mMaster = new List<TaskData>();
  public static List<TaskData> mCareer = new List<TaskData>();
  /// <summary>
  /// Scratch list reused by GetCyclic on every call.
  /// </summary>
  private static List<TaskData> mList  = new List<TaskData>();

  public TaskState          mType;
  public TaskCyclicState    mTypeCyclic  = TaskCyclicState.None;
  public TaskCareerState    mTypeCareer  = TaskCareerState.None;
  public TaskMasterState    mTypeMaster  = TaskMasterState.None;
  public TranslateState     mTranslate;
  public Career             mDataCareer;
  public Licence            mLicence;
  public Tool               mTool;
  /// <summary>
  /// Grouping letter; GetCyclic skips definitions whose genre is already on an active task, so at
  /// most one active cyclic task per genre is offered.
  /// </summary>
  public char               mGenre       = '0';
  /// <summary>
  /// For cyclic definitions, the number of times GetCyclic has issued this entry.
  /// </summary>
  public int                mLevel;
  public int                mCount;
  public int                mCoins;
  public string             mCode;

  /// <summary>
  /// The four constructors share SetData and differ only in which subtype field they fill and
  /// whether a licence or tool is resolved.
  /// </summary>
  public TaskData(TaskState type, TaskCyclicState task, TranslateState translate, string code, char genre, int count, int coins)
  {
    SetData(type, translate, code, genre, count, coins);
    mTypeCyclic = task;
  }

  public TaskData(TaskState type, TaskMasterState task, TranslateState translate, string code, char genre, int count, int coins)
  {
    SetData(type, translate, code, genre, count, coins);
    mTypeMaster = task;
  }

  public TaskData(TaskState type, TaskCareerState task, LicenceState licence, TranslateState translate, string code, char genre, int count, int coins)
  {
    SetData(type, translate, code, genre, count, coins);
    mTypeCareer = task;
    mLicence    = Career.GetLicence(licence);
  }

  public TaskData(TaskState type, TaskCareerState task, ToolType tool, int id, TranslateState translate, string code, char genre, int count, int coins)
  {
    SetData(type, translate, code, genre, count, coins);
    mTypeCareer = task;
    // The tool is looked up by type and tier id, e.g. Toolbox with id 1.
    mTool       = Career.GetTool(tool, id);
  }

  private void SetData(TaskState type, TranslateState translate, string code, char genre, int count, int coins)
  {
    mType      = type;
    mTranslate = translate;
    mCode      = code;
    mGenre     = genre;
    mCount     = count;
    mCoins     = coins;
  }

  /// <summary>
  /// Init appends to the lists, so a second call would duplicate entries; Get would still return
  /// the first match.
  /// </summary>
  public static void Init()
  { 
    // Cyclic
    mCyclic.Add(new TaskData(TaskState.Cyclic, TaskCyclicState.Services,          TranslateState.TaskCyclic1,  "C1",  'A', 4,     5));
    mCyclic.Add(new TaskData(TaskState.Cyclic, TaskCyclicState.ServicesInTime,    TranslateState.TaskCyclic2,  "C2",  'A', 4,     5));
    mCyclic.Add(new TaskData(TaskState.Cyclic, TaskCyclicState.ReplaceUnits,      TranslateState.TaskCyclic3,  "C3",  'B', 20,    5));
    mCyclic.Add(new TaskData(TaskState.Cyclic, TaskCyclicState.RepaireUnits,      TranslateState.TaskCyclic4,  "C4",  'C', 10,    5));
		mCyclic.Add(new TaskData(TaskState.Cyclic, TaskCyclicState.ReplaceEngineUnits,TranslateState.TaskCyclic5,  "C5",  'B', 10,    5));
    mCyclic.Add(new TaskData(TaskState.Cyclic, TaskCyclicState.ReplaceChassisUnits,TranslateState.TaskCyclic6,  "C6",  'B', 10,    5));
    mCyclic.Add(new TaskData(TaskState.Cyclic, TaskCyclicState.ReplaceWheelUnits,  TranslateState.TaskCyclic7,  "C7",  'B', 10,    5));
    mCyclic.Add(new TaskData(TaskState.Cyclic, TaskCyclicState.RepaireEngineUnits, TranslateState.TaskCyclic8,  "C8",  'C', 4,     5));
    mCyclic.Add(new TaskData(TaskState.Cyclic, TaskCyclicState.RepaireChassisUnits,TranslateState.TaskCyclic9,  "C9",  'C', 4,     5));
    mCyclic.Add(new TaskData(TaskState.Cyclic, TaskCyclicState.RepaireWheelUnits,  TranslateState.TaskCyclic10, "C10", 'C', 4,     5));
    mCyclic.Add(new TaskData(TaskState.Cyclic, TaskCyclicState.Cash,               TranslateState.TaskCyclic11, "C11", 'D', 5000,  5));
		// Codes are the save keys for both task files, so changing one drops saved progress for
		// that entry when Load skips the unknown code.
		mCyclic.Add(new TaskData(TaskState.Cyclic, TaskCyclicState.PlayerPoints,      TranslateState.TaskCyclic14, "C13", 'P', 50,    5));
		mCyclic.Add(new TaskData(TaskState.Cyclic, TaskCyclicState.Vulcanization,     TranslateState.TaskCyclic16, "C14", 'G', 10,    5));
    mCyclic.Add(new TaskData(TaskState.Cyclic, TaskCyclicState.ReplaceWindowUnits, TranslateState.TaskCyclic17, "C15", 'B', 10,    5));
    mCyclic.Add(new TaskData(TaskState.Cyclic, TaskCyclicState.ReplaceLightUnits,  TranslateState.TaskCyclic18, "C16", 'B', 10,    5));
    mCyclic.Add(new TaskData(TaskState.Cyclic, TaskCyclicState.RepaireDashboardUnits, TranslateState.TaskCyclic19, "C17", 'C', 4,  5));
    mCyclic.Add(new TaskData(TaskState.Cyclic, TaskCyclicState.RepaireLightUnits, TranslateState.TaskCyclic20, "C18", 'C', 4,     5));

    // Master
    mMaster.Add(new TaskData(TaskState.Master, TaskMasterState.Level, TranslateState.TaskMasterLevel, "ML", 'L', 1, 5));

    //Career
		mCareer.Add(new TaskData(TaskState.Career, TaskCareerState.Toolbox2,      ToolType.Toolbox,      1, TranslateState.TaskCareerToolbox2,      "D9",  'J', 1, 5));
		mCareer.Add(new TaskData(TaskState.Career, TaskCareerState.Toolbox3,      ToolType.Toolbox,      2, TranslateState.TaskCareerToolbox3,      "D10", 'J', 1, 5));
		mCareer.Add(new TaskData(TaskState.Career, TaskCareerState.Vulcanization2,ToolType.Vulcanization,1, TranslateState.TaskCareerVulcanization2,"D11", 'J', 1, 5));
		mCareer.Add(new TaskData(TaskState.Career, TaskCareerState.Vulcanization3,ToolType.Vulcanization,2, TranslateState.TaskCareerVulcanization3,"D12", 'J', 1, 5));
  }

  /// <summary>
  /// Only cyclic entries carry per-entry state; master and career lists need just the counters.
  /// </summary>
  public static void Save()
  {
    Data.Prepare();
    Data.AddGroup("Cyclic");
    foreach (var data in mCyclic)
      Data.AddData(data.mCode, data.mLevel);
    Data.AddGroup("Levels");
    Data.AddData("Career", mLevelCareer);
    Data.AddData("Master", mLevelMaster);

    Data.Save("TaskData.dat");
  }

  public static void Load()
  {
    Data.Load("TaskData.dat");
    foreach (var group in Data.mGroups)
    {
      switch (group.mName)
      {
        case "Cyclic":
          foreach (var item in group.mItems)
          {
            TaskData data = Get(item.GetName());
            if (data != null)
              data.mLevel = item.GetInt(0);
          }
          break;
          
        case "Levels":
          foreach (var item in group.mItems)
          {
            switch (item.GetName())
            {
              case "Career": mLevelCareer = item.GetInt(0); break;
              case "Master": mLevelMaster = item.GetInt(0); break;
            }
          }
          break;
      }
    }
  }

  /// <summary>
  /// Searches cyclic, then master, then career lists, returning the first matching code or null.
  /// </summary>
  public static TaskData Get(string code)
  {
    foreach (var data in mCyclic)
      if (data.mCode == code)
        return data;

    foreach (var data in mMaster)
      if (data.mCode == code)
        return data;

    foreach (var data in mCareer)
      if (data.mCode == code)
        return data;

    return null;
  }

  /// <summary>
  /// Example: if active tasks hold genres A and B, candidates are the C, D, P and G entries; if C8
  /// and C11 have mLevel 0 and the rest 1, the minimum is 0, only those two remain, and one is
  /// chosen at random and its count raised.
  /// </summary>
  public static TaskData GetCyclic()
  {
    mList.Clear();
    foreach (var data in mCyclic)
      if (!ExistGenre(data.mGenre))
        mList.Add(data);

    // If every genre is already active, the first cyclic definition is used regardless of its
    // genre.
    if (mList.Count == 0)
      mList.Add(mCyclic[0]);

    int level = mList[0].mLevel;
    foreach (var data in mList)
      if (level > data.mLevel)
        level = data.mLevel;

    // Removing from the end keeps the remaining indices valid while the loop runs.
    for (int n = mList.Count - 1; n >= 0; n--)
      if (mList[n].mLevel > level)
        mList.RemoveAt(n);

    // Unity's integer Random.Range excludes the maximum, so the index stays inside the list.
    int index = Random.Range(0, mList.Count);
    mList[index].mLevel++;
    return mList[index];
  }

  public static TaskData GetCarier()
  {
    // Stops after five career tasks or at the end of the list, whichever comes first; the
    // post-increment moves to the next entry for the following call.
    if (mLevelCareer < 5 && mLevelCareer < mCareer.Count)
      return mCareer[mLevelCareer++];
    else
      return null;
  }

  /// <summary>
  /// Always the single "ML" definition; Task.Add asks only when no master task is active.
  /// </summary>
  public static TaskData GetMaster()
  {
    return Get("ML");
  }

  /// <summary>
  /// Scans the live task list, so the result changes as tasks are added or completed.
  /// </summary>
  private static bool ExistGenre(char genre)
  {
    foreach (Task task in Task.mList)
      if (task.mData.mGenre == genre)
        return true;

    return false;
  }
}
