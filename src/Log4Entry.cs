/*
 * An empty MonoBehaviour with no members, marked with NoToLuaAttribute.
 */
using UnityEngine;
using LuaInterface;

[NoToLuaAttribute]
public class Log4Entry : MonoBehaviour
{

}
