// Stand-in for com.ralnovan.mint.ExtraData of the Java SDK: string pairs an app attaches to its actions.
package com.ralnovan.mint;

import java.util.HashMap;
import java.util.Map;

public class ExtraData extends HashMap<String, String> {
	public ExtraData () {
	}

	public ExtraData (HashMap<String, String> data) {
		super (data);
	}

	public boolean addExtraData (String key, String value) {
		if (key == null || key.isEmpty ())
			return false;
		put (key, value);
		return true;
	}

	public boolean addExtraData (ExtraData data) {
		return addExtraDataMap (data);
	}

	public boolean addExtraDataMap (HashMap<String, String> data) {
		boolean all = true;
		for (Map.Entry<String, String> entry : data.entrySet ())
			all &= addExtraData (entry.getKey (), entry.getValue ());
		return all;
	}

	public HashMap<String, String> getExtraData () {
		return new HashMap<> (this);
	}

	public boolean removeKey (String key) {
		if (!containsKey (key))
			return false;
		remove (key);
		return true;
	}

	public void clearData () {
		clear ();
	}
}
