/*
 * Joins any number of values into one string and writes it to the Unity console through Debug.Log,
 * optionally wrapped in a rich-text color tag. Every logging method first checks the shared
 * Logable switch, builds the text with the same join loop, and substitutes a row of arrows when
 * the result is empty. The variants differ only in the separator they use (wide spaces or
 * newlines) and in which color, if any, they apply through SetColor.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 日志信息输出
/// </summary>
public static class ZenroNor
{
    //是否输出日志
    public static bool Logable = true;

    /// <summary>
    /// 颜色格式字典
    /// </summary>
    private static readonly Dictionary<COLOR, string> ColorType = new Dictionary<COLOR, string>
    {
        {COLOR.WHITE, "#FFFFFF" },
        {COLOR.RED, "#FF0000" },
        {COLOR.YELLOW, "#FFFF00" },
        {COLOR.GREEN, "#00FF00" },
        {COLOR.ORANGE, "#FFA500" },
        {COLOR.GRAY, "#999999" },
        {COLOR.BABYBLUE, "#00EEEE" },
    };

    /// <summary>
    /// 为字符串添加颜色
    /// </summary>
    private static string SetColor(this string str, COLOR color)
    {
        // Looks up the hex code for the color and wraps the text in a Unity rich-text color tag,
        // which the console renders as colored text; every COLOR member has an entry, so the
        // lookup succeeds for each value.
        return string.Format("<color={0}>{1}</color>", ColorType[color], str);
    }

    /// <summary>
    /// 输出普通信息
    /// </summary>
    public static void Log(params object[] str)
    {
        // Setting Logable to false silences every logging method here; About has no such check.
        if (!Logable)
            return;

        string arg = string.Empty;
        // Each value gets a trailing separator except the last of two or more: Log("a", 1) yields
        // "a      1", but a single value, Log("a"), keeps its separator and yields "a      ".
        for (int i = 0; i < str.Length; i++)
        {
            if (i == str.Length - 1 && i > 0)
                arg += str[i];
            else
                arg += str[i] + "      ";
        }

        // Only a call with no arguments leaves arg empty, since any value adds at least a
        // separator or follows one; the arrow row then still marks the call in the console.
        if (arg == string.Empty)
            arg = ">>>>>>>>>>>>>>>>>>>>>>>>";

        Debug.Log(arg);
    }

    /// <summary>
    /// 输出带颜色的信息
    /// </summary>
    public static void Log(COLOR color, params object[] str)
    {
        if (!Logable)
            return;

        string arg = string.Empty;
        for (int i = 0; i < str.Length; i++)
        {
            if (i == str.Length - 1 && i > 0)
                arg += str[i];
            else
                arg += str[i] + "      ";
        }

        if (arg == string.Empty)
            arg = ">>>>>>>>>>>>>>>>>>>>>>>>";

        Debug.Log(arg.SetColor(color));
    }


    /// <summary>
    /// 输出普通信息 换行
    /// </summary>
    public static void LogLine(params object[] str)
    {
        if (!Logable)
            return;

        string arg = string.Empty;
        for (int i = 0; i < str.Length; i++)
        {
            // Same join as Log but with a newline separator, so LogLine("a", "b") prints a on one
            // line and b on the next.
            if (i == str.Length - 1 && i > 0)
                arg += str[i];
            else
                arg += str[i] + "\n";
        }

        if (arg == string.Empty)
            arg = ">>>>>>>>>>>>>>>>>>>>>>>>";

        Debug.Log(arg);
    }

    /// <summary>
    /// 输出带颜色的信息 换行
    /// </summary>
    public static void LogLine(COLOR color, params object[] str)
    {
        if (!Logable)
            return;

        string arg = string.Empty;
        for (int i = 0; i < str.Length; i++)
        {
            if (i == str.Length - 1 && i > 0)
                arg += str[i];
            else
                arg += str[i] + "\n";
        }

        if (arg == string.Empty)
            arg = ">>>>>>>>>>>>>>>>>>>>>>>>";

        Debug.Log(arg.SetColor(color));
    }

    /// <summary>
    /// 输出错误信息 红色
    /// </summary>
    public static void LogError(params object[] str)
    {
        if (!Logable)
            return;

        string arg = string.Empty;
        for (int i = 0; i < str.Length; i++)
        {
            if (i == str.Length - 1 && i > 0)
                arg += str[i];
            else
                arg += str[i] + "      ";
        }

        if (arg == string.Empty)
            arg = ">>>>>>>>>>>>>>>>>>>>>>>>";

        Debug.Log(arg.SetColor(COLOR.RED));
    }

    /// <summary>
    /// 输出警告信息 黄色
    /// </summary>
    public static void LogWarning(params object[] str)
    {
        if (!Logable)
            return;

        string arg = string.Empty;
        for (int i = 0; i < str.Length; i++)
        {
            if (i == str.Length - 1 && i > 0)
                arg += str[i];
            else
                arg += str[i] + "      ";
        }

        if (arg == string.Empty)
            arg = ">>>>>>>>>>>>>>>>>>>>>>>>";

        Debug.Log(arg.SetColor(COLOR.YELLOW));
    }

    /// <summary>
    /// 关于此脚本
    /// </summary>
    public static void About()
    {
        string arg = "JaldeRex Copyright (C) Sample Studio  Author: Jane Doe";
        // Prints a fixed credit line in baby blue whether or not Logable is set.
        Debug.Log(arg.SetColor(COLOR.BABYBLUE));
    }

 

    /// <summary>
    /// 颜色类型
    /// </summary>
    public enum COLOR
    {
        /// <summary>
        /// Each member needs a matching entry in ColorType, or SetColor throws KeyNotFoundException
        /// when given it.
        /// </summary>
        WHITE,
        RED,
        YELLOW,
        GREEN,
        ORANGE,
        GRAY,
        BABYBLUE,
    }
}
