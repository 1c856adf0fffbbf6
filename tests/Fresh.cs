using System;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.Loader;

/// <summary>
/// Runs a test body as a new start of the program: in a load context of its own, where the
/// game's, the stand-in's and the host's static state begin anew, as in a new process. The body
/// is a static method of this test assembly; its arguments must be plain values.
/// </summary>
public static class Fresh
{
	private static readonly string[] mOwn = { "Game", "UnityEngine", "GoogleMobileAds", "Host", "Tests" };

	public static object Run(Delegate body, params object[] args)
	{
		Context context = new Context();
		Assembly tests = context.LoadFromAssemblyPath(typeof(Fresh).Assembly.Location);
		MethodBase method = tests.ManifestModule.ResolveMethod(body.Method.MetadataToken);
		try
		{
			return method.Invoke(null, args);
		}
		catch (TargetInvocationException e)
		{
			ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			throw;
		}
	}

	private class Context : AssemblyLoadContext
	{
		protected override Assembly Load(AssemblyName name)
		{
			if (Array.IndexOf(mOwn, name.Name) < 0)
				return null;
			return LoadFromAssemblyPath(Path.Combine(AppContext.BaseDirectory, name.Name + ".dll"));
		}
	}
}
