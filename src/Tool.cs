/*
 * Pairs a ToolData entry with an owned flag, where level-1 tools start owned, and SetTool passes
 * Toolbox or Vulcanization choices to WorkshopTools.
 */
using UnityEngine;

public class Tool
{
  public ToolData mData;
  public bool mBought;

  public Tool(ToolData data)
  {
    mData = data;

    if (data.mLevel == 1)
      mBought = true;
  }

  public void SetBought()
  {
    mBought = true;
  }

  public static void SetTool(ToolType type, int id)
  {
		if (type == ToolType.Toolbox)
			WorkshopTools.SetTool(ToolType.Toolbox, id);
		else if (type == ToolType.Vulcanization)
			WorkshopTools.SetTool(ToolType.Vulcanization, id);
  }
}
