// Stand-in for the medkit library's StreamCommand: a BaseCommand whose content yields items one at a time.
package io.jalralio.medkit.api.utils

import kotlinx.coroutines.CoroutineScope
import java.util.concurrent.CopyOnWriteArrayList
import kotlin.coroutines.resume
import kotlin.coroutines.resumeWithException
import kotlin.coroutines.suspendCoroutine

/** [content] returns an Iterable (possibly lazy); the result is the List of every item. */
@Suppress("UNCHECKED_CAST")
class StreamCommand<E>(
    artifacts: MutableMap<String, Any?>,
    forcedScope: CoroutineScope?,
    content: (CoroutineScope, MutableMap<String, Any?>) -> Any?
) : BaseCommand<E>(artifacts, forcedScope, content) {

    private val eachHandlers = CopyOnWriteArrayList<(CoroutineScope, E) -> Unit>()

    /** Adds a handler that gets each item as it is produced. */
    fun onEach(onEach: (CoroutineScope, E) -> Unit): StreamCommand<E> {
        eachHandlers.add(onEach)
        return this
    }

    /** Adds a handler pair for this command's own result (the List of all items) or error. */
    fun extract(onSuccess: (CoroutineScope, List<E>) -> Unit, onError: (CoroutineScope, Throwable) -> Unit): StreamCommand<E> {
        handlers.add(Pair(onSuccess as (CoroutineScope, Any?) -> Unit, onError))
        return this
    }

    /** Launches the chain and returns at once; the handlers get the last result or the first error. */
    fun start(
        commandScope: CoroutineScope?,
        onSuccess: ((CoroutineScope, List<E>) -> Unit)?,
        onError: ((CoroutineScope, Throwable) -> Unit)?
    ) {
        launchChain(commandScope, { s, r -> onSuccess?.invoke(s, r as List<E>) }, { s, e -> onError?.invoke(s, e) })
    }

    /** Runs the chain as [start] does and returns the last result, or throws the first error. */
    suspend fun startWithReturn(): List<E> = suspendCoroutine { cont ->
        launchChain(null, { _, r -> cont.resume(r as List<E>) }, { _, e -> cont.resumeWithException(e) })
    }

    override fun produce(scope: CoroutineScope): Any? {
        val items = content(scope, shared) as? Iterable<E>
            ?: throw IllegalStateException("StreamCommand content must return an Iterable")
        val all = ArrayList<E>()
        for (item in items) {
            all.add(item)
            for (h in eachHandlers) h(scope, item)
        }
        return all
    }
}
