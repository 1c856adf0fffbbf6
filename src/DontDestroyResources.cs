/*
 * Holds a static list of Unity objects; add appends one and clear drops every reference.
 */
using UnityEngine;
using System.Collections.Generic;

public class DontDestroyResources
{
    static List<Object> resources = new List<Object>();

    public static void add (Object resource)
    {
        resources.Add(resource);
    }

    public static void clear ()
    {
        resources.Clear();
    }
}
