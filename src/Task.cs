/*
 * Keeps the player's active tasks in a static list, each pairing a TaskData definition with a
 * progress count (mDone) and a target (mCount). Game events call the static Set* methods, which
 * walk every task, advance the matching ones and call Calculate to clamp a percentage and raise
 * Player.mInfoTask the first time a task reaches 100. UpdateTime counts down a shared timer, and
 * when it runs out Add tops up the list by kind and restarts the timer. Save and Load write and
 * restore the list and the timer through Data, and Done pays the reward and removes the task from
 * both the list and the task panel.
 */
using UnityEngine;
using System.Collections.Generic;

public class Task
{
  /// <summary>
  /// Seconds left until Add is tried again, shared by all tasks and saved under the "Time" key.
  /// </summary>
  public static float mTimeNew = 0f;
  /// <summary>
  /// Every active task; Add appends here and to Interface.mPanelTasks, and Done removes from both,
  /// so the two stay in step.
  /// </summary>
  public static List<Task> mList = new List<Task>();

  public TaskData mData;
  public int mCount;
  public int mDone;
  /// <summary>
  /// Progress as a whole percentage from 0 to 100, rebuilt by Calculate from mDone and mCount.
  /// </summary>
  public int mPercent;
  public bool mNew = true;
  /// <summary>
  /// Becomes true once the task first reaches 100 percent, so the completion notice is raised only
  /// once; it is saved and restored with the task.
  /// </summary>
  public bool mShowing;

  public Task(TaskData data)
  {
    mData = data;

    // The target depends on the task kind: cyclic tasks copy the definition's count, a master
    // Level task aims at the next player level, and career tasks need a single event.
    switch (data.mType)
    {
      case TaskState.Cyclic:
        mCount = mData.mCount;
        break;

      case TaskState.Master:
        switch (data.mTypeMaster)
        {
          case TaskMasterState.Level:
            // For example, a player at level 4 gets mCount 5; SetLevel later moves mDone up to the
            // reached level.
            mCount = Player.mLevel + 1;
            break;
        }
        break;

      case TaskState.Career:
        mCount = 1;
        break;
    }
  }

  /// <summary>
  /// Load uses this to restore saved progress before Add calls Calculate.
  /// </summary>
  public void Set(int done, bool showing, bool isNew)
  {
    mDone    = done;
    mShowing = showing;
    mNew     = isNew;
  }

  public void Calculate()
  {
    // Integer division truncates: mDone 3 of mCount 4 gives 300 / 4 = 75, and a cash task at 6200
    // of 5000 gives 124, clamped to 100 below.
    mPercent = mDone * 100 / mCount;
    if (mPercent > 100)
      mPercent = 100;

    if (mPercent == 100 && !mShowing)
    {
      mShowing = true;
      Player.mInfoTask = true;
    }
  }

  /// <summary>
  /// Master tasks show no counter text.
  /// </summary>
  public string GetStatistics()
  {
    if (mData.mType != TaskState.Master)
      return mDone + "/" + mCount;
    else
      return string.Empty;
  }

  /// <summary>
  /// Pays the definition's coins, calls Player.SetTask, then removes the task from the list and the
  /// panel; it does not reset the timer.
  /// </summary>
  public void Done()
  {
    Player.SetCoins(mData.mCoins);
    Player.SetTask();
    mList.Remove(this);
    Interface.mPanelTasks.Remove(this);
  }

  public static void UpdateTime()
  {
    // Time.deltaTime is the frame time in seconds, so mTimeNew counts down in real seconds.
    mTimeNew -= Time.deltaTime;

    if (mTimeNew <= 0f)
      Add();
  }

  /// <summary>
  /// Adds at most one task per call, by priority: a cyclic task while fewer than two are active,
  /// else a master task if none is active, else a career task if none is active. The timer restarts
  /// whether or not anything was added.
  /// </summary>
  public static void Add()
  {
    Task task = null;

    if (GetCount(TaskState.Cyclic) < 2)
      task = Add(TaskData.GetCyclic());

    if (task == null && GetCount(TaskState.Master) == 0)
      task = Add(TaskData.GetMaster());

    if (task == null && GetCount(TaskState.Career) == 0)
      task = Add(TaskData.GetCarier());

    SetNextTimeNew();
  }

  public static Task Add(TaskData data)
  {
    // A null definition (for example, no career entries left) returns null so Add() can try the
    // next kind.
    if (data == null)
      return null;

    Player.mNewTasks = true;
    Interface.mPanelTop.SetNew();

    return Add(new Task(data));
  }

  /// <summary>
  /// Load calls this overload directly, so restored tasks skip the new-task flags set above.
  /// CheckTaskCareer runs after Calculate so that a career task whose licence or tool is already
  /// bought completes at once.
  /// </summary>
  public static Task Add(Task task)
  {
    mList.Add(task);
    Interface.mPanelTasks.Add(task);

    task.Calculate();

    CheckTaskCareer(task);

    return task;
  }

  private static int GetCount(TaskState type)
  {
    int count = 0;
    foreach (Task task in mList)
      if (task.mData.mType == type)
        count++;

    return count;
  }

  private static void SetNextTimeNew()
  {
    // Unity's integer Random.Range excludes the upper bound, so the delay is a whole number of
    // seconds from 180 to 359.
    mTimeNew = Random.Range(180, 360);
  }

  public static void Save()
  {
    Data.Prepare();
    Data.AddGroup("Tasks");
    foreach (var task in mList)
    {
      // Each task is keyed by its definition code with mDone as value 0, then mNew as value 1 and
      // mShowing as value 2; Load reads them back at those positions.
      Data.AddData(task.mData.mCode, task.mDone);
      Data.AddValue(task.mNew);
      Data.AddValue(task.mShowing);
    }

    Data.AddGroup("Data");
    Data.AddData("Time", mTimeNew);

    Data.Save("Tasks.dat");
  }

  public static void Load()
  {
    Data.Load("Tasks.dat");
    foreach (var group in Data.mGroups)
    {
      switch (group.mName)
      {
        case "Tasks":
          foreach (var item in group.mItems)
          {
            TaskData data = TaskData.Get(item.GetName());
            // Codes that no longer match any definition are skipped, so their saved progress is
            // dropped.
            if (data == null)
              continue;

            // The target is rebuilt from current data rather than saved, so a master Level task
            // aims at the player's level at load time plus one.
            Task task = new Task(data);
            task.Set(item.GetInt(0), item.GetBool(2), item.GetBool(1));
            Add(task);
          }
          break;

        case "Data":
          foreach (var item in group.mItems)
          {
            switch (item.GetName())
            {
              case "Time":
                mTimeNew = item.GetFloat(0);
                break;
            }
          }
          break;
      }
    }

    // In the tutorial with no saved tasks, four Add calls give two cyclic tasks, then the master
    // task, then a career task if one remains.
    if (Player.mTutorial && mList.Count == 0)
      for (int n = 0; n < 4; n++)
        Add();
  }

  /// <summary>
  /// Services counts every finished order, ServicesInTime only orders with mTime above zero, and
  /// Cash and PlayerPoints add the order's amounts.
  /// </summary>
  public static void SetOrder(Order order)
  {
    foreach (Task task in mList)
    {
      switch (task.mData.mTypeCyclic)
      {
        case TaskCyclicState.Services:
          task.mDone++;
          task.Calculate();
          break;

        case TaskCyclicState.ServicesInTime:
          if (order.mTime > 0f)
          {
            task.mDone++;
            task.Calculate();
          }
          break;

        case TaskCyclicState.Cash:
          task.mDone += order.mCash;
          task.Calculate();
          break;

        case TaskCyclicState.PlayerPoints:
          task.mDone += order.mPlayerPoints;
          task.Calculate();
          break;
      }
    }
  }

  /// <summary>
  /// ReplaceUnits counts any replaced unit; each specific kind counts only units whose type
  /// matches.
  /// </summary>
  public static void SetReplaced(Unit unit)
  {
    UnitState type = unit.mData.mType;
    foreach (Task task in mList)
    {
      switch (task.mData.mTypeCyclic)
      {
        case TaskCyclicState.ReplaceUnits:
          task.mDone++;
          task.Calculate();
          break;

        case TaskCyclicState.ReplaceEngineUnits:
          if (type == UnitState.Engine)
          {
            task.mDone++;
            task.Calculate();
          }
          break;

        case TaskCyclicState.ReplaceChassisUnits:
          if (type == UnitState.Chassis)
          {
            task.mDone++;
            task.Calculate();
          }
          break;

        case TaskCyclicState.ReplaceWheelUnits:
          if (type == UnitState.Wheel)
          {
            task.mDone++;
            task.Calculate();
          }
          break;

        case TaskCyclicState.ReplaceWindowUnits:
          if (type == UnitState.Window)
          {
            task.mDone++;
            task.Calculate();
          }
          break;

        case TaskCyclicState.ReplaceLightUnits:
          if (type == UnitState.Light)
          {
            task.mDone++;
            task.Calculate();
          }
          break;
      }
    }
  }

  /// <summary>
  /// Same scheme as SetReplaced: RepaireUnits counts every repair, the specific kinds only units of
  /// their type.
  /// </summary>
  public static void SetRepaired(Unit unit)
  {
    UnitState type = unit.mData.mType;
    foreach (Task task in mList)
    {
      switch (task.mData.mTypeCyclic)
      {
        case TaskCyclicState.RepaireUnits:
          task.mDone++;
          task.Calculate();
          break;

        case TaskCyclicState.RepaireEngineUnits:
          if (type == UnitState.Engine)
          {
            task.mDone++;
            task.Calculate();
          }
          break;

        case TaskCyclicState.RepaireChassisUnits:
          if (type == UnitState.Chassis)
          {
            task.mDone++;
            task.Calculate();
          }
          break;

        case TaskCyclicState.RepaireWheelUnits:
          if (type == UnitState.Wheel)
          {
            task.mDone++;
            task.Calculate();
          }
          break;

        case TaskCyclicState.RepaireDashboardUnits:
          if (type == UnitState.Dashboard)
          {
            task.mDone++;
            task.Calculate();
          }
          break;

        case TaskCyclicState.RepaireLightUnits:
          if (type == UnitState.Light)
          {
            task.mDone++;
            task.Calculate();
          }
          break;
      }
    }
  }

  public static void SetPlayerPoints(int count)
  {
    foreach (Task task in mList)
    {
      if (task.mData.mTypeCyclic == TaskCyclicState.PlayerPoints)
      {
        task.mDone += count;
        task.Calculate();
      }
    }
  }

  public static void SetVulcanized()
  {
    foreach (Task task in mList)
    {
      if (task.mData.mTypeCyclic == TaskCyclicState.Vulcanization)
      {
        task.mDone++;
        task.Calculate();
      }
    }
  }

  public static void SetPartBought()
  {
    foreach (Task task in mList)
    {
      if (task.mData.mTypeCyclic == TaskCyclicState.BuyParts)
      {
        task.mDone++;
        task.Calculate();
      }
    }
  }

  /// <summary>
  /// Licences are compared by reference with the object TaskData got from Career.GetLicence.
  /// </summary>
  public static void SetLicence(Licence licence)
  {
    foreach (Task task in mList)
    {
      if (task.mData.mType == TaskState.Career && task.mData.mLicence == licence)
      {
        task.mDone++;
        task.Calculate();
      }
    }
  }

  public static void SetTool(Tool tool)
  {
    foreach (Task task in mList)
    {
      if (task.mData.mType == TaskState.Career && task.mData.mTool == tool)
      {
        task.mDone++;
        task.Calculate();
      }
    }
  }

  /// <summary>
  /// Progress jumps straight to the reached level only once it meets the target: with mCount 5,
  /// level 4 leaves the task alone and level 5 sets mDone to 5, which is 100 percent.
  /// </summary>
  public static void SetLevel(int level)
  {
    foreach (Task task in mList)
    {
      if (task.mData.mType == TaskState.Master && task.mData.mTypeMaster == TaskMasterState.Level)
      {
        if (level >= task.mCount)
        {
          task.mDone = level;
          task.Calculate();
        }
      }
    }
  }

  /// <summary>
  /// Marks a career task complete when the licence or tool it points to is already bought, by
  /// setting mDone to mCount.
  /// </summary>
  public static void CheckTaskCareer(Task task)
  {
    if (task.mData.mType == TaskState.Career)
    {
      foreach (Licence licence in Career.mLicences)
      {
        if (task.mData.mLicence == licence && licence.mBought)
        {
          task.mDone = task.mCount;
          task.Calculate();
        }
      } 

      foreach (Tool tool in Career.mTools)
      {
        if (task.mData.mTool == tool && tool.mBought)
        {
          task.mDone = task.mCount;
          task.Calculate();
        }
      }
    }
  }
}
