/*
 * Holds one localized string under its Name, with Chinese, English and French text.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;

[Serializable]
public class StringProto : Proto
{
    public string ZHCN;

    public string ENUS;

    public string FRFR;
}
