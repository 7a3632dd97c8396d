# make test: builds the stand-in of stubs/ and the projects, then runs the tests.
# make run: builds them, then starts the program on the stand-in.
RUNNER = $(or $(NUGET_PACKAGES),$(HOME)/.nuget/packages)/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
STUBS = LD_LIBRARY_PATH=$(CURDIR)/stubs

.PHONY: build test run

build:
	dpkg -s mono-devel libgdiplus xvfb xauth >/dev/null 2>&1 || { apt-get update && apt-get install -y mono-devel libgdiplus xvfb xauth; }
	cc -shared -fPIC -O2 -o stubs/libusbdmx.so stubs/usbdmx.c -lpthread
	dotnet build tests -c Release

test: build
	$(STUBS) xvfb-run -a mono $(RUNNER) tests/bin/Release/net48/DalvaBex.InterfaceTest.Tests.dll -parallel none -maxthreads 1

run: build
	$(STUBS) USBDMX_INTERFACES=$(CURDIR)/stubs/interfaces.txt $(if $(DISPLAY),,xvfb-run -a) mono src/bin/Release/net48/DalvaBex.InterfaceTest.exe
