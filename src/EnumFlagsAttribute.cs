/*
 * Empty Unity PropertyAttribute carrying no data; it only marks serialized fields.
 */
using UnityEngine;

public class EnumFlagsAttribute: PropertyAttribute {

	public EnumFlagsAttribute()
	{
	}
}
