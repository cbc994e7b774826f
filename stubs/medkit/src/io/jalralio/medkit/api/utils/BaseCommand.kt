// Stand-in for the medkit library's BaseCommand: a unit of work that can be chained with next and run in a coroutine.
package io.jalralio.medkit.api.utils

import kotlinx.coroutines.CoroutineScope
import kotlinx.coroutines.GlobalScope
import kotlinx.coroutines.launch
import java.util.concurrent.CopyOnWriteArrayList
import java.util.concurrent.atomic.AtomicBoolean

/**
 * [content] computes the command's result from the scope it runs in and the artifacts shared along
 * its chain. Commands linked with [next] run one after another; the first error stops the chain.
 */
abstract class BaseCommand<T>(
    val artifacts: MutableMap<String, Any?>,
    val forcedScope: CoroutineScope?,
    val content: (CoroutineScope, MutableMap<String, Any?>) -> Any?
) {
    @Volatile internal var previous: BaseCommand<*>? = null
    @Volatile internal var following: BaseCommand<*>? = null

    /** The artifacts map of the whole chain (the first command's), handed to [content]. */
    @Volatile internal var shared: MutableMap<String, Any?> = artifacts

    /** extract handler pairs: (onSuccess, onError). */
    internal val handlers = CopyOnWriteArrayList<Pair<(CoroutineScope, Any?) -> Unit, (CoroutineScope, Throwable) -> Unit>>()

    /**
     * Links [nextCommand] (and whatever follows it) to run after this command, sharing this chain's
     * artifacts: entries [nextCommand] brought are added where the chain has no such key. Returns [nextCommand].
     */
    open fun <R, S : BaseCommand<R>> next(nextCommand: S): S {
        val first = head()
        var c: BaseCommand<*>? = first
        while (c != null) {
            require(c !== nextCommand) { "The command is already in this chain" }
            c = c.following
        }
        val old = following
        if (old != null) old.previous = null
        following = nextCommand
        nextCommand.previous?.following = null
        nextCommand.previous = this
        val map = first.shared
        c = nextCommand
        while (c != null) {
            for ((k, v) in c.shared) if (!map.containsKey(k)) map[k] = v
            c.shared = map
            c = c.following
        }
        return nextCommand
    }

    /** Computes this command's result; StreamCommand also hands out items as they come. */
    internal open fun produce(scope: CoroutineScope): Any? = content(scope, shared)

    internal fun head(): BaseCommand<*> {
        var c: BaseCommand<*> = this
        while (true) c = c.previous ?: return c
    }

    /** Runs this command alone and tells its own handlers; rethrows its error. */
    private fun runStep(scope: CoroutineScope): Any? {
        val result = try {
            produce(scope)
        } catch (e: Throwable) {
            for ((_, onError) in handlers) quietly { onError(scope, e) }
            throw e
        }
        for ((onSuccess, onError) in handlers) {
            try {
                onSuccess(scope, result)
            } catch (e: Throwable) {
                quietly { onError(scope, e) }
                throw e
            }
        }
        return result
    }

    /** Runs the chain from its first command; returns the last result or throws the first error. */
    private fun runChain(scope: CoroutineScope): Any? {
        var c: BaseCommand<*>? = head()
        var result: Any? = null
        while (c != null) {
            result = c.runStep(scope)
            c = c.following
        }
        return result
    }

    /**
     * Launches the chain in the first command's forcedScope (else this one's, else [commandScope],
     * else GlobalScope) and reports exactly once: the last result, or the first error (also when
     * the scope was cancelled before the chain could run).
     */
    internal fun launchChain(
        commandScope: CoroutineScope?,
        onSuccess: (CoroutineScope, Any?) -> Unit,
        onError: (CoroutineScope, Throwable) -> Unit
    ) {
        val scope = head().forcedScope ?: forcedScope ?: commandScope ?: GlobalScope
        val reported = AtomicBoolean(false)
        val job = scope.launch {
            val result = try {
                runChain(this)
            } catch (e: Throwable) {
                if (reported.compareAndSet(false, true)) quietly { onError(this, e) }
                return@launch
            }
            if (reported.compareAndSet(false, true)) {
                try {
                    onSuccess(this, result)
                } catch (e: Throwable) {
                    quietly { onError(this, e) }
                }
            }
        }
        job.invokeOnCompletion { cause ->
            if (cause != null && reported.compareAndSet(false, true)) quietly { onError(scope, cause) }
        }
    }

    private inline fun quietly(block: () -> Unit) {
        try {
            block()
        } catch (e: Throwable) {
            e.printStackTrace()
        }
    }
}
