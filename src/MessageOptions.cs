/*
 * Declares a serializable set of lists: message strings, value-type tags and typed value slots for
 * objects, text, floats, 2D vectors and 3D vectors.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class MessageOptions {

    /// <summary>
    /// None is the first member, so it is the default value of a ValueType.
    /// </summary>
    public enum ValueType { None, Object, Text, Numeric, Vector2, Vector3 };
    public List<string> message = new List<string>();
    public List<ValueType> type = new List<ValueType>();
    public List<Object> obj = new List<Object>();
    public List<string> text = new List<string>();
    public List<float> num = new List<float>();
    public List<Vector2> vect2 = new List<Vector2>();
    public List<Vector3> vect3 = new List<Vector3>();

}
