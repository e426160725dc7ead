// Stand-in for the Java SDK's saving of actions: each action's JSON line is appended to
// mint-actions.jsonl in the app's files folder (here the JVM's working directory). Nothing is sent.
package com.ralnovan.mint;

import java.io.*;
import java.nio.charset.StandardCharsets;

public final class DataSaver {
	public static final String FILE_NAME = "mint-actions.jsonl";

	private DataSaver () {
	}

	public static synchronized void save (InterfaceDataType action) {
		try (Writer writer = new OutputStreamWriter (new FileOutputStream (FILE_NAME, true), StandardCharsets.UTF_8)) {
			writer.write (action.toJsonLine () + "\n");
		} catch (IOException e) {
			throw new UncheckedIOException (e);
		}
	}
}
