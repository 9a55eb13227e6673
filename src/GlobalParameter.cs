/*
 * Static scene name shared across scenes; the loading scene loads it.
 */
using UnityEngine;

public class GlobalParameter {

	//变量
    public static string ScenesName = "sc01_main";
}
