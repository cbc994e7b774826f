// Stand-in helper of the runtime stand-in: compiles a callable wrapper's Java source in the running JVM.
package androidstub;

import java.io.ByteArrayOutputStream;
import java.io.OutputStream;
import java.io.StringWriter;
import java.net.URI;
import java.util.*;
import javax.tools.*;

public final class AcwCompiler extends ClassLoader {
	static final AcwCompiler loader = new AcwCompiler ();

	AcwCompiler () {
		super (AcwCompiler.class.getClassLoader ());
	}

	public static synchronized Class<?> define (String name, String source) throws Exception {
		JavaCompiler compiler = ToolProvider.getSystemJavaCompiler ();
		if (compiler == null)
			throw new IllegalStateException ("no Java compiler in this JVM; a JDK is needed");
		Map<String, ByteArrayOutputStream> classes = new LinkedHashMap<> ();
		JavaFileManager files = new ForwardingJavaFileManager<JavaFileManager> (compiler.getStandardFileManager (null, null, null)) {
			@Override
			public JavaFileObject getJavaFileForOutput (Location location, String className, JavaFileObject.Kind kind, FileObject sibling) {
				return new SimpleJavaFileObject (URI.create ("mem:///" + className.replace ('.', '/') + kind.extension), kind) {
					@Override
					public OutputStream openOutputStream () {
						ByteArrayOutputStream bytes = new ByteArrayOutputStream ();
						classes.put (className, bytes);
						return bytes;
					}
				};
			}
		};
		JavaFileObject unit = new SimpleJavaFileObject (URI.create ("string:///" + name.replace ('.', '/') + ".java"), JavaFileObject.Kind.SOURCE) {
			@Override
			public CharSequence getCharContent (boolean ignoreEncodingErrors) {
				return source;
			}
		};
		StringWriter errors = new StringWriter ();
		List<String> options = Arrays.asList ("-classpath", System.getProperty ("java.class.path"), "-proc:none", "-nowarn");
		if (!compiler.getTask (errors, files, null, options, null, Collections.singletonList (unit)).call ())
			throw new IllegalStateException ("callable wrapper " + name + " does not compile:\n" + errors + source);
		Class<?> result = null;
		for (Map.Entry<String, ByteArrayOutputStream> e : classes.entrySet ()) {
			byte[] b = e.getValue ().toByteArray ();
			Class<?> c = loader.defineClass (e.getKey (), b, 0, b.length);
			if (e.getKey ().equals (name))
				result = c;
		}
		return result;
	}
}
