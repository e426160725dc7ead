// Stand-in for com.ralnovan.mint.ExcludedUrls of the Java SDK: a list of URLs.
package com.ralnovan.mint;

import java.util.ArrayList;
import java.util.Arrays;

public class ExcludedUrls extends ArrayList<String> {
	public ExcludedUrls (String... urls) {
		super (Arrays.asList (urls));
	}

	public void addValue (String url) {
		add (url);
	}
}
