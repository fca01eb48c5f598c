/*
 * Checks the module's start and shutdown bookkeeping. A cleanup registered after start runs once,
 * before the older ones, when the domain unloads. An initializer that throws is unwound and
 * reported as ModuleLoadException.
 */
using System;
using Xunit;

public unsafe class ModuleTests
{
    /// <summary>
    /// Static so that Newest can record into them; runs is reset after registration, so only calls
    /// made during unload are counted.
    /// </summary>
    private static int runs;
    private static string seen;

    private static void Newest()
    {
        runs++;
        seen = Module1.StringValue(Module1.aeconfigfile);
    }

    [Fact]
    public void StartBuildsTheStaticsAndUnloadRunsEachCleanupOnceNewestFirst()
    {
        Start.Program();
        Assert.Equal("statslog.csv", Module1.StringValue(Module1.statslogfile));
        Module1._atexit_m(&Newest);
        runs = 0;

        Module1.DomainUnload(null, EventArgs.Empty);
        // The second unload must do nothing. Newest still sees aeconfig.csv, so it ran before the
        // earlier cleanups that empty the module's strings.
        Module1.DomainUnload(null, EventArgs.Empty);

        Assert.Equal(1, runs);
        Assert.Equal("aeconfig.csv", seen);
        Assert.Equal("", Module1.StringValue(Module1.aeconfigfile));
        Assert.Equal(0, Module1.Initialized);
        Assert.Equal(0, Module1.InitializationCount);
    }

    private static void Failing()
    {
        throw new InvalidOperationException("static initializer failed");
    }

    [Fact]
    public void AStageThatThrowsIsCleanedUpAndReportedWithItsMessage()
    {
        Start.Program();
        // Unloading first means Initialize below starts from an unloaded module.
        Module1.DomainUnload(null, EventArgs.Empty);
        Action[] initializers = Module1.__xc_mp;
        // Keeps the first initializer and appends one that throws, so the failure follows a stage
        // that succeeded and must be undone.
        Module1.__xc_mp = new Action[] { initializers[0], Failing };
        try
        {
            global::CrtImplementationDetails.LanguageSupport support;
            Module1.ConstructLanguageSupport(&support);
            global::CrtImplementationDetails.ModuleLoadException exception = null;
            try
            {
                Module1.Initialize(&support);
            }
            catch (global::CrtImplementationDetails.ModuleLoadException caught)
            {
                exception = caught;
            }

            Assert.Equal("The C++ module failed to load during process initialization.\n", exception.Message);
            Assert.Equal("static initializer failed", exception.InnerException.Message);
            Assert.Equal(0, Module1.InitializationCount);
            Assert.Equal("", Module1.StringValue(Module1.aeconfigfile));
        }
        finally
        {
            // Restores the array so that later tests initialize normally.
            Module1.__xc_mp = initializers;
        }
    }
}
