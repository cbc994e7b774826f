// Stand-in for the medkit library's Command: a BaseCommand with one result, handed to handlers or returned.
package io.jalralio.medkit.api.utils

import kotlinx.coroutines.CoroutineScope
import kotlin.coroutines.resume
import kotlin.coroutines.resumeWithException
import kotlin.coroutines.suspendCoroutine

@Suppress("UNCHECKED_CAST")
class Command<T>(
    artifacts: MutableMap<String, Any?>,
    forcedScope: CoroutineScope?,
    content: (CoroutineScope, MutableMap<String, Any?>) -> Any?
) : BaseCommand<T>(artifacts, forcedScope, content) {

    /** Adds a handler pair for this command's own result or error (several allowed). */
    fun extract(onSuccess: (CoroutineScope, T) -> Unit, onError: (CoroutineScope, Throwable) -> Unit): Command<T> {
        handlers.add(Pair(onSuccess as (CoroutineScope, Any?) -> Unit, onError))
        return this
    }

    /** Launches the chain and returns at once; the handlers get the last result or the first error. */
    fun start(
        commandScope: CoroutineScope?,
        onSuccess: ((CoroutineScope, T) -> Unit)?,
        onError: ((CoroutineScope, Throwable) -> Unit)?
    ) {
        launchChain(commandScope, { s, r -> onSuccess?.invoke(s, r as T) }, { s, e -> onError?.invoke(s, e) })
    }

    /** Runs the chain as [start] does and returns the last result, or throws the first error. */
    suspend fun startWithReturn(): T = suspendCoroutine { cont ->
        launchChain(null, { _, r -> cont.resume(r as T) }, { _, e -> cont.resumeWithException(e) })
    }
}
