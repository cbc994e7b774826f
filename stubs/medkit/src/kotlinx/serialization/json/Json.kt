// Stand-in for kotlinx.serialization's Json (not packaged by Debian): only encodeToString, writing real JSON text.
package kotlinx.serialization.json

import kotlinx.serialization.KSerializer

/** JSON settings plus an encoder. The settings are kept for decoding, which this stand-in does not do. */
class Json(
    val ignoreUnknownKeys: Boolean = false,
    val coerceInputValues: Boolean = false,
    val isLenient: Boolean = false
) {
    /** Writes [value] as a JSON object of the fields [serializer] gives (null as `null`). */
    fun <T> encodeToString(serializer: KSerializer<T>, value: T): String {
        val out = StringBuilder()
        if (value == null) out.append("null") else write(out, serializer.fieldsOf(value))
        return out.toString()
    }

    override fun toString(): String =
        "Json(ignoreUnknownKeys=$ignoreUnknownKeys, coerceInputValues=$coerceInputValues, isLenient=$isLenient)"

    private fun write(out: StringBuilder, value: Any?) {
        when (value) {
            null -> out.append("null")
            is Boolean -> out.append(value)
            is Double -> writeFloating(out, value, value.isNaN() || value.isInfinite())
            is Float -> writeFloating(out, value, value.isNaN() || value.isInfinite())
            is Number -> out.append(value.toString())
            is Enum<*> -> writeString(out, value.name)
            is Map<*, *> -> {
                out.append('{')
                var first = true
                for ((k, v) in value) {
                    if (!first) out.append(',')
                    first = false
                    writeString(out, k.toString())
                    out.append(':')
                    write(out, v)
                }
                out.append('}')
            }
            is Iterable<*> -> writeList(out, value)
            is Array<*> -> writeList(out, value.asIterable())
            else -> writeString(out, value.toString())
        }
    }

    // JSON has no NaN or Infinity: those are written as strings, as a lenient reader accepts them.
    private fun writeFloating(out: StringBuilder, value: Number, special: Boolean) {
        if (special) writeString(out, value.toString()) else out.append(value.toString())
    }

    private fun writeList(out: StringBuilder, items: Iterable<*>) {
        out.append('[')
        var first = true
        for (item in items) {
            if (!first) out.append(',')
            first = false
            write(out, item)
        }
        out.append(']')
    }

    private fun writeString(out: StringBuilder, s: String) {
        out.append('"')
        for (c in s) {
            when (c) {
                '"' -> out.append("\\\"")
                '\\' -> out.append("\\\\")
                '\n' -> out.append("\\n")
                '\r' -> out.append("\\r")
                '\t' -> out.append("\\t")
                '\b' -> out.append("\\b")
                '\u000C' -> out.append("\\f")
                else -> if (c < ' ' || c == '\u2028' || c == '\u2029') {
                    out.append("\\u").append(String.format("%04x", c.toInt()))
                } else {
                    out.append(c)
                }
            }
        }
        out.append('"')
    }
}
