/*
 * Static helpers for Android setup: splitting tab-separated dependency lists, comparing string
 * arrays, reflection lookups by name, recursive file listing, and inserting gradle snippets into
 * the main template. AddGradleElements maps each element's type to a marker tag through
 * GradleBuldSettings and passes it to PutTextByTag. PutTextByTag rewrites the template under
 * Application.dataPath in place.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using UnityEngine;

public class AndroidSettingUtils : SingletonMonoBehaviour<AndroidSettingUtils>
{

    public static string[] SplitString(string targetString) {
        string[] result = targetString.Split(AndroidUtilsConstants.GRADLE_SEPARATOR);
        return result;
    }

    /// <summary>
    /// Two null arrays are equal, and a null array never equals a non-null one. Otherwise the
    /// lengths must match and the elements are compared in order with Equals, which throws if an
    /// element of the first array is null.
    /// </summary>
    public static bool IsArraysEquals(string[] firstArray, string[] secondArray) {
        bool result = true;
        if (firstArray == null && secondArray == null) {
            return true;
        } else if (firstArray == null || secondArray == null) {
            return false;
        }

        if (firstArray.Length != secondArray.Length) {
            result = false;
        } else {
            for (int i = 0; i < firstArray.Length; i++) {
                if (firstArray[i].Equals(secondArray[i]) == false) {
                    result = false;
                    break;
                }
            }
        }

        return result;
    }

    public static bool HasMethod(object objectToCheck, string methodName) {
        return (GetMethod(objectToCheck, methodName) != null);
    }

    public static bool HasProperty(object objectToCheck, string propertyName) {
        return (GetProperty(objectToCheck, propertyName) != null);
    }

    public static bool HasConstant(object objectToCheck, string propertyName) {
        return (GetConstant(objectToCheck, propertyName) != null);
    }

    public static object CallMethod(object targetObject, string methodName, object[] parameters) {
        MethodInfo method = GetMethod(targetObject, methodName);
        if (method == null) {
            CustomDebug.LogError("Couldn't found method " + methodName);
            return null;
        }
        return method.Invoke(targetObject, parameters);
    }

    public static FieldInfo GetConstant(object targetObject, string propertyName) {
        Type type = targetObject.GetType();
        // Finds only static non-public fields, including protected ones inherited from base types;
        // public constants are not found.
        FieldInfo fieldInfo = type.GetField(propertyName, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy);
        return fieldInfo;
    }

    public static PropertyInfo GetProperty(object targetObject, string propertyName) {
        return targetObject.GetType().GetProperty(propertyName);
    }

    /// <summary>
    /// Finds public methods only; an overloaded name makes GetMethod throw AmbiguousMatchException
    /// rather than return null.
    /// </summary>
    public static MethodInfo GetMethod(object targetObject, string methodName) {
        return targetObject.GetType().GetMethod(methodName);
    }

    public static void AddGradleElements(AndroidGradleElement[] elements) {
        if (elements == null || elements.Length == 0) {
            return;
        }

        foreach (AndroidGradleElement element in elements) {
            // Elements whose type has no mapped tag are skipped. The text is trimmed, so the
            // duplicate check in PutTextByTag ignores surrounding whitespace.
            var tag = GradleBuldSettings.Instance.GetTagByType(element.type);
            if (!string.IsNullOrEmpty(tag)) {
                PutTextByTag(tag, element.additionalText.Trim(), AndroidUtilsConstants.GRADLE_FILE_PATH);
            }
        }
    }

    public static List<string> GetAllFilesInDirectory(string directory, string mask = "*.*") {
        List<string> result = new List<string>();

        // Subdirectories are collected recursively and the root is added last, so the mask is
        // applied to the files of every level.
        List<string> allDirectories = new List<string>(Directory.GetDirectories(directory, "*", SearchOption.AllDirectories));
        allDirectories.Add(directory);
        foreach (string dir in allDirectories) {
            foreach (string file in Directory.GetFiles(dir, mask)) {
                result.Add(file);
            }
        }

        return result;
    }

    static void PutTextByTag(string tag, string text, string file) {
        string resultFileContent = System.IO.File.ReadAllText(PathUtils.AppendPathComponent(Application.dataPath, file));
        bool isHaveTag = (resultFileContent.IndexOf(tag, StringComparison.InvariantCulture) >= 0);

        // Nothing is written when the marker is absent or the text already appears anywhere in the
        // file, so repeated runs do not duplicate lines.
        if (isHaveTag && !resultFileContent.Contains(text)) {
            StringBuilder tagTextBuilder = new StringBuilder(text);
            tagTextBuilder.Append("\n").Append(tag);
            // Replace puts the text before every occurrence of the marker and keeps the marker
            // after it, so later calls can insert again. For example, the dependencies marker
            // becomes the text, a newline, then **DEPENDENCIES**.
            resultFileContent = resultFileContent.Replace(tag, tagTextBuilder.ToString());
            System.IO.File.WriteAllText(PathUtils.AppendPathComponent(Application.dataPath, file), resultFileContent);
        }
    }
}
