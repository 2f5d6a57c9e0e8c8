# Builds the site into person/bin (one assembly, person.dll) and the stand-ins of stubs/.
MCS = mcs -sdk:4.5 -nologo -warn:0
REFS = -r:System.Web -r:System.Data -r:System.Drawing -r:System.Configuration
SRC = $(shell find App_Code person -name '*.cs')
BIN = person/bin

all: $(BIN)/person.dll build/SqlServer.exe

$(BIN)/WebPager.dll: stubs/WebPager/SqlPager.cs
	mkdir -p $(BIN)
	$(MCS) -target:library -out:$@ $(REFS) $^

build/MakeRes.exe: res/MakeRes.cs
	mkdir -p build
	$(MCS) -out:$@ $^

build/pages.res: res/pages.txt build/MakeRes.exe
	mono build/MakeRes.exe res/pages.txt $@

$(BIN)/person.dll: $(SRC) $(BIN)/WebPager.dll build/pages.res
	$(MCS) -target:library -out:$@ $(REFS) -r:$(BIN)/WebPager.dll -win32res:build/pages.res $(SRC)

build/SqlServer.exe: stubs/SqlServer/SqlServer.cs
	mkdir -p build
	$(MCS) -out:$@ -r:System.Web -r:System.Data -r:Mono.Data.Sqlite $^

build/Tests.exe: tests/Tests.cs
	$(MCS) -out:$@ -r:System.Web -r:System.Data -r:Mono.Data.Sqlite $^

run: all
	./run.sh

test: all build/Tests.exe
	./run.sh mono build/Tests.exe

clean:
	rm -rf build $(BIN)

.PHONY: all run test clean
